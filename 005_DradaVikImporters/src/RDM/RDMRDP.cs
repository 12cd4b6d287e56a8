/*
 * Holds RDP-specific settings for XmlSerializer, each property written as an element named after
 * the property. Nullable properties can stay null when never set. The three non-nullable enum
 * properties always carry a value and default to their zero members: Normal, Default and
 * ProxyModeNoneDirect.
 */
using System;
using RoyalDocumentLibrary;

namespace DradaVik.Importers.RDM
{
    /// <summary>
    /// No constructor is declared, so the implicit public parameterless one serves XmlSerializer.
    /// </summary>
    [Serializable()]
    public class RDMRDP
    {
        /// <summary>
        /// XmlSerializer writes and reads enum members by name. Renaming a member changes the XML
        /// it accepts, while the explicit numbers matter only for numeric casts.
        /// </summary>
        public enum RDMRDPType
        {
            Normal = 0,
            Azure = 1,
            HyperV = 2,
        }

        public enum RDMRDPGatewayUsageMethod
        {
            ProxyModeNoneDirect = 0,
            ModeDirect = 1,
            ProxyModeDetect = 2,
            ProxyModeDefault = 3,
            NoneDetect = 4
        }

        public enum RDMRDPGatewayProfileUsageMethod
        {
            Default = 0,
            Explicit = 1
        }

        public enum RDMRDPVideoPlaybackMode
        {
            Disabled = 0,
            Default = 1,
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public RDMRDPType RDPType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string HyperVInstanceID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? CustomWidth { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? CustomHeight { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? MultiMonitors { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? WindowsKeyPassthroughMac { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? AudioCaptureRedirectionMode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string KeyboardLayoutStr { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? NetworkLevelAuthentication { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GatewayDomain { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GatewayHostname { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public RDMRDPGatewayProfileUsageMethod GatewayProfileUsageMethod { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GatewaySafePassword { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public RDMRDPGatewayUsageMethod GatewayUsageMethod { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GatewayUserName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? Compression { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? RedirectDirectX { get; set; }
        /// <summary>
        /// This enum is nullable, unlike the others, so an unset playback mode stays distinct from
        /// Disabled.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public RDMRDPVideoPlaybackMode? VideoPlaybackMode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string LoadBalanceInfo { get; set; }
    }
}
