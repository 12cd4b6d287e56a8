/*
 * Holds one flattened, display-ready row describing a stored object: identity, address, credential
 * and task flags, template and icon flags, ten custom fields and audit data. Every value is a
 * string except Created and Modified. Yes/no facts such as IsConnected or HasPassword are
 * therefore kept as formatted text rather than bools, and whoever fills a row decides that text.
 * The class has no behaviour; it is only a bag of settable properties.
 */
using System;

namespace RoyalDocumentLibrary
{
    public class DisplayRow
    {
        /// <summary>
        /// The empty constructor sets nothing. String properties start as null and the two DateTime
        /// properties start at default(DateTime), which is DateTime.MinValue, until a caller
        /// assigns them.
        /// </summary>
        public DisplayRow() {}
        
        public string ID { get; set; }
        public string Name { get; set; }
        public string URI { get; set; }
        public string Port { get; set; }
        public string PhysicalAddress { get; set; }
        public string Description { get; set; }
        public string ObjectType { get; set; }
        public string IsConnected { get; set; }
        public string ParentFolder { get; set; }
        public string Path { get; set; }
        public string UserName { get; set; }
        public string HasPassword { get; set; }
        public string HasPrivateKeyFile { get; set; }
        public string UseCredentialFromParent { get; set; }
        public string AutomaticLogon { get; set; }
        public string UseConnectTaskFromParent { get; set; }
        public string ConnectTaskName { get; set; }
        public string UseDisconnectTaskFromParent { get; set; }
        public string DisconnectTaskName { get; set; }
        public string HasKeySequenceTask { get; set; }
        public string KeySequenceTaskName { get; set; }
        public string HasManagementEndpoint { get; set; }
        public string ManagementEndpointName { get; set; }
        public string IsDefault { get; set; }
        public string IsTemplate { get; set; }
        public string HasCustomIcon { get; set; }
        public string HasAutoFill { get; set; }
        public string Plugin { get; set; }
        public string ConnectionWindowMode { get; set; }
        /// <summary>
        /// CustomField1 to CustomField10 are ten separate properties, not a collection, so code
        /// that fills or reads them must name each one.
        /// </summary>
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public string CustomField5 { get; set; }
        public string CustomField6 { get; set; }
        public string CustomField7 { get; set; }
        public string CustomField8 { get; set; }
        public string CustomField9 { get; set; }
        public string CustomField10 { get; set; }
        public string CreatedBy { get; set; }
        public DateTime Created { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime Modified { get; set; }
        public string IsFavorite {get; set;}
        public string UsePluginDashboardSettings {get; set;}
        public string ConnectionType {get; set;}
    }
}
