/*
 * Holds web entry settings for XmlSerializer, each property written as an element named after the
 * property. Null strings are left out of the XML because XmlElement's IsNullable defaults to
 * false. The bool? properties can stay null to mark an option that was never set.
 */
using System;
using RoyalDocumentLibrary;

namespace DradaVik.Importers.RDM
{
    [Serializable()]
    public class RDMWeb
    {
        public RDMWeb()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? EnableWebBrowserExtension { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? Force32Bit { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? ScriptErrorsSuppressed { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string UserName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Domain { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string FormId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string UserNameControlId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string DomainControlId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string PasswordControlId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string SubmitControlId { get; set; }
    }
}
