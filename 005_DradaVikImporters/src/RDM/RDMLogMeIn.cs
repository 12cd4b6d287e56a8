/*
 * Holds settings for XmlSerializer, each property written as an element named after the property.
 * Url and DashboardHostUrl are both stored whatever Mode says.
 */
using System;
using RoyalDocumentLibrary;

namespace DradaVik.Importers.RDM
{
    [Serializable()]
    public class RDMLogMeIn
    {
        public RDMLogMeIn()
        {
        }

        /// <summary>
        /// Mode is non-nullable, so it always holds a value and defaults to DesktopUrl, the zero
        /// member, when never set.
        /// </summary>
        public enum Modes
        {
            DesktopUrl = 0,
            DashboardHost = 1,
        }

        /// <summary>
        /// The bool? properties can stay null, which tells an unset option apart from an explicit
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? ScriptErrorsSuppressed { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DashboardEmail { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string UserNameControlId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PasswordControlId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SubmitControlId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? SubmitWithoutUserName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DashboardHostUrl { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Url { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public Modes Mode { get; set; }
    }
}
