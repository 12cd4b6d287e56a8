/*
 * Carries a user name, domain and password string for a group, serialized as three child elements.
 */
using System;
using System.Xml.Serialization;

namespace DradaVik.Importers.RDM
{
	[Serializable]
	public class RDMGroupDetails
	{
		[XmlElement]
		public string SafePassword
		{
			get;
			set;
		}

		[XmlElement]
		public string UserName
		{
			get;
			set;
		}

		[XmlElement]
		public string Domain
		{
			get;
			set;
		}
	}
}
