using System.Collections.Generic;

namespace DradaVik.Importers.RDM
{
    using System.Xml.Serialization;

    /// <summary>
    /// Class RDMArrayOfConnection.
    /// </summary>
    [XmlRoot("ArrayOfConnection")]
    public class RDMArrayOfConnection
    {
        /// <summary>
        /// Gets or sets the connections.
        /// </summary>
        /// <value>The connections.</value>
        [XmlElement("Connection")]
        public List<RDMConnection> Connections { get; set; }
    }
}
