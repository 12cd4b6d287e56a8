/*
 * Models one connection entry as a flat set of XML-serializable properties, with nested enums for
 * choice-valued settings and child objects for credentials, group details and several per-protocol
 * blocks. The class only holds data: an XmlSerializer reads or writes it, and each [XmlElement]
 * property maps to a child element named after the property. Most value-type properties are
 * nullable, so an element missing from the input leaves the property null, and callers can tell
 * "not set" apart from a real default.
 */
using System;
using System.Xml.Serialization;

namespace DradaVik.Importers.RDM
{
	[Serializable]
	public class RDMConnection
	{
		/// <summary>
		/// XmlSerializer writes enum members by name, so renaming a member changes the text that
		/// files must contain. The explicit numbers only matter where code casts to or from int.
		/// </summary>
		public enum RDMScreenColor
		{
			C256 = 0,
			C15Bits = 1,
			C16Bits = 2,
			C24Bits = 3,
			C32Bits = 4,
		}

		/// <summary>
		/// Members named R&lt;width&gt;x&lt;height&gt; encode a fixed resolution. Default,
		/// FullScreen, Custom, CurrentScreenSize and CurrentWorkAreaSize carry no dimensions in the
		/// enum itself.
		/// </summary>
		public enum RDMScreenSize
		{
			Default = 0,
			FullScreen = 1,
			R640x480 = 2,
			R800x600 = 3,
			R1024x768 = 4,
			R1152x864 = 5,
			R1280x800 = 6,
			R1280x1024 = 7,
			R1440x900 = 8,
			R1400x1050 = 9,
			R1600x1024 = 10,
			R1600x1200 = 11,
			R1600x1280 = 12,
			R1680x1050 = 13,
			R1900x1200 = 14,
			R1920x1200 = 15,
			R2048x1536 = 16,
			R2560x2048 = 17,
			R3200x2400 = 18,
			R3840x2400 = 19,
			Custom = 20,
			CurrentScreenSize = 21,
			CurrentWorkAreaSize = 22,
		}

		public enum RDMSoundHook
		{
			BringToThisComputer = 0,
			DoNotPlay = 1,
			LeaveAtRemoteComputer = 2,
		}

		/// <summary>
		/// Values run from 0 to 57 without gaps, and NotUsed2 still occupies 56. An element holding
		/// a name that is not listed here makes deserialization fail.
		/// </summary>
		public enum RDMConnectionKind
		{
			Undefined = 0,
			RDPConfigured = 1,
			RDPFilename = 2,
			CommandLine = 3,
			VNC = 4,
			WebBrowser = 5,
			LogMeIn = 6,
			TeamViewer = 7,
			Putty = 8,
			Ftp = 9,
			VirtualPC = 10,
			Radmin = 11,
			Dameware = 12,
			VMWare = 13,
			PCAnywhere = 14,
			ICA = 15,
			XWindow = 16,
			HyperV = 17,
			AddOn = 18,
			RemoteAssistance = 19,
			VPN = 20,
			VirtualBox = 21,
			VMRC = 22,
			XenServer = 23,
			WindowsVirtualPC = 24,
			Group = 25,
			Credential = 26,
			HpRgs = 27,
			Desktone = 28,
			ApplicationTool = 29,
			SessionTool = 30,
			Contact = 31,
			DataEntry = 32,
			DataReport = 33,
			Agent = 34,
			Computer = 35,
			DropBox = 36,
			S3 = 37,
			AzureStorage = 38,
			CitrixWeb = 39,
			PowerShell = 40,
			Script = 41,
			Shortcut = 42,
			IntelAMT = 43,
			Azure = 44,
			Document = 45,
			VMWareConsole = 46,
			InventoryReport = 47,
			SkyDrive = 48,
			ScreenConnect = 49,
			AzureTableStorage = 50,
			AzureQueueStorage = 51,
			TemplateGroup = 52,
			Host = 53,
			Database = 54,
			Customer = 55,
			NotUsed2 = 56,
			Aws = 57,
		}

		[XmlElement]
		public RDMConnectionKind ConnectionType { get; set; }
		[XmlElement]
		public string CreatedBy { get; set; }

		[XmlElement]
		public DateTime? CreationDateTime { get; set; }

		[XmlElement]
		public string CustomStatus { get; set; }

		[XmlElement]
		public string Description { get; set; }

		[XmlElement]
		public string DescriptionRtf { get; set; }

		[XmlElement]
		public string DescriptionUrl { get; set; }

		[XmlElement]
		public bool? Encrypt { get; set; }

		[XmlElement]
		public string Group { get; set; }

		[XmlElement]
		public string Url { get; set; }

		/// <summary>
		/// Not nullable, so the element is always written and an absent one leaves the type's
		/// default value.
		/// </summary>
		[XmlElement]
		public Guid ID { get; set; }

		/// <summary>
		/// XmlSerializer encodes the byte array as base64 text inside the element.
		/// </summary>
		[XmlElement]
		public byte[] Image { get; set; }

		[XmlElement]
		public bool? IncludeInFavorite { get; set; }

		[XmlElement]
		public string Name { get; set; }

		[XmlElement]
		public bool? OpenEmbedded { get; set; }

		[XmlElement]
		public bool? ShowInTrayIcon { get; set; }

		[XmlElement]
		public int? SortPriority { get; set; }

		[XmlElement]
		public string Status { get; set; }

		[XmlElement]
		public string UpdatedBy { get; set; }

		[XmlElement]
		public DateTime? UpdateDateTime { get; set; }

		/// <summary>
		/// Like ID, this is a non-nullable Guid and is always emitted, unlike the nullable settings
		/// around it.
		/// </summary>
		[XmlElement]
		public Guid CredentialConnectionID { get; set; }

		/// <summary>
		/// A null child object produces no element. When one is present, its own properties become
		/// nested elements.
		/// </summary>
		[XmlElement]
		public RDMCredentials Credentials { get; set; }

		[XmlElement]
		public RDMGroupDetails GroupDetails { get; set; }

		[XmlElement]
		public RDMRDP RDP { get; set; }

		[XmlElement]
		public bool? Console { get; set; }

		[XmlElement]
		public RDMScreenColor? ScreenColor { get; set; }

		[XmlElement]
		public bool? SmartSizing { get; set; }

		[XmlElement]
		public RDMScreenSize? ScreenSize { get; set; }

		[XmlElement]
		public bool? UsesPrinters { get; set; }

		[XmlElement]
		public bool? UsesClipboard { get; set; }

		[XmlElement]
		public bool? UsesHardDrives { get; set; }

		[XmlElement]
		public bool? UsesSerialPorts { get; set; }

		[XmlElement]
		public bool? UsesSmartDevices { get; set; }

		[XmlElement]
		public RDMSoundHook? SoundHook { get; set; }

		[XmlElement]
		public string AlternateShell { get; set; }

		[XmlElement]
		public string ShellWorkingDirectory { get; set; }

		[XmlElement]
		public bool? AutoReconnection { get; set; }

		[XmlElement]
		public bool? FontSmoothing { get; set; }

		[XmlElement]
		public bool? DesktopComposition { get; set; }

		[XmlElement]
		public bool? DisableBitmapCache { get; set; }

		[XmlElement]
		public bool? DisableFullWindowDrag { get; set; }

		[XmlElement]
		public bool? DisableMenuAnims { get; set; }

		[XmlElement]
		public bool? DisableThemes { get; set; }

		[XmlElement]
		public bool? DisableWallpaper { get; set; }

		/// <summary>
		/// Where a nested type sits among the properties has no effect on the XML layout.
		/// </summary>
		public enum RDMAuthentificationLevel
		{
			ConnectDontWarnMe = 0,
			DontConnect = 1,
			WarnMe = 2,
		}

		/// <summary>
		/// The element name follows the property's spelling exactly, so renaming the property
		/// changes which element is read.
		/// </summary>
		[XmlElement]
		public RDMAuthentificationLevel? AuthentificationLevel { get; set; }

		[XmlElement]
		public RDMWeb Web { get; set; }

		/// <summary>
		/// Kept as an element separate from Url, so both can be set and each round-trips on its
		/// own.
		/// </summary>
		[XmlElement]
		public string WebBrowserUrl { get; set; }

		[XmlElement]
		public string WebBrowserApplication { get; set; }

		[XmlElement]
		public RDMLogMeIn LogMeIn { get; set; }

	}
}
