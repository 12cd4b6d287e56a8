/*
 * Defines the generic object whose connect-task, credential, disconnect-task and
 * management-endpoint settings are each held in a RoyalProperty wrapper rather than a plain field.
 * The constructor passes the store to the base class and then calls InitializeProperties, which
 * creates every wrapper with its storage name, default, category, display name and sort order. The
 * public properties only read and write each wrapper's Value. Each of the four groups has a
 * FromParent flag that is built first, and the group's other wrappers receive that flag as a
 * constructor argument. Three list-info overrides render the connect, disconnect and credential
 * flags as display text.
 */
using System;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// The type-identity members return the three constants below, and ObjectTypeHirachy extends
    /// the base class's string with this type's name.
    /// </summary>
    public class RoyalObject : RoyalBase
    {
        /// <summary>
        /// These are const, so C# copies their values into calling assemblies at compile time;
        /// changing one means rebuilding any code that reads it.
        /// </summary>
        public const string ObjectTypeName = "RoyalObject";
        public const string ObjectTypeFullName = "Generic Object";
        public const string ObjectTypeShortName = "Object";

        /// <summary>
        /// Connect-task wrappers. Like every wrapper field in this class, they stay null until
        /// InitializeProperties assigns them, so the accessors below throw NullReferenceException
        /// if read before that call.
        /// </summary>
        private RoyalProperty<bool> _PreConnectTaskFromParent;
        private RoyalProperty<string> _PreConnectTaskName;
        private RoyalProperty<Guid> _PreConnectTaskId;
        private RoyalProperty<bool> _PreConnectTaskWait;
        private RoyalProperty<bool> _PreConnectTaskConditionFirst;
        private RoyalProperty<bool> _PreConnectTaskConditionAbort;

        /// <summary>
        /// Credential wrappers. _CredentialFromParent is the flag that every other wrapper in this
        /// group receives at construction.
        /// </summary>
        private RoyalProperty<bool> _CredentialFromParent;
        private RoyalProperty<bool> _CredentialAutologon;
        private RoyalProperty<int> _CredentialMode;
        private RoyalProperty<string> _CredentialName;
        private RoyalProperty<Guid> _CredentialId;
        private RoyalProperty<string> _CredentialUsername;
        /// <summary>
        /// Unlike the other wrapper fields, the password and passphrase fields are protected and
        /// typed as RoyalPasswordProperty, so subclasses can reach them directly.
        /// </summary>
        protected RoyalPasswordProperty _CredentialPassword;
        private RoyalProperty<string> _CredentialKeyFile;
        protected RoyalPasswordProperty _CredentialPassphrase;

        /// <summary>
        /// Disconnect-task wrappers, grouped under _PostDisconnectTaskFromParent in the same way
        /// the connect-task group uses its flag.
        /// </summary>
        private RoyalProperty<bool> _PostDisconnectTaskFromParent;
        private RoyalProperty<string> _PostDisconnectTaskName;
        private RoyalProperty<Guid> _PostDisconnectTaskId;
        private RoyalProperty<bool> _PostDisconnectTaskWait;
        private RoyalProperty<bool> _PostDisconnectTaskConditionLast;

        /// <summary>
        /// Management-endpoint wrappers. This flag has no ListInfo override in this class, unlike
        /// the other three FromParent flags.
        /// </summary>
        private RoyalProperty<bool> _ManagementEndpointFromParent;
        private RoyalProperty<Guid> _ManagementEndpointID;
        private RoyalProperty<string> _ManagementEndpointName;

        /// <summary>
        /// The base constructor runs first with the store. InitializeProperties must follow before
        /// any public property is touched, because every accessor dereferences a wrapper field.
        /// </summary>
        public RoyalObject(RoyalStore royalStore) : base(royalStore)
        {
            InitializeProperties();
        }

        #region Public Properties
        
        public override string ObjectType
        {
            get { return ObjectTypeName; }
        }

        public override string ObjectTypeFull
        {
            get { return ObjectTypeFullName; }
        }

        public override string ObjectTypeShort
        {
            get { return ObjectTypeShortName; }
        }

        public override string ObjectTypeHirachy
        {
            // Appends '/' and this type's name to the base chain. For example, if the base returns
            // "A", the result is "A/RoyalObject". The char is concatenated as text because the
            // left operand is a string.
            get { return base.ObjectTypeHirachy + '/' + ObjectTypeName; }
        }

        protected override string ListInfoUseConnectTaskFromParent
        {
            // Turns the connect-task FromParent flag into list text through ToHumanReadableString.
            // The disconnect and credential overrides below do the same for their own flags.
            get { return PreConnectTaskFromParent.ToHumanReadableString(); }
        }

        protected override string ListInfoUseDisconnectTaskFromParent
        {
            get { return PostDisconnectTaskFromParent.ToHumanReadableString(); }
        }

        protected override string ListInfoUseCredentialFromParent
        {
            get { return CredentialFromParent.ToHumanReadableString(); }
        }

        /// <summary>
        /// This and every public property below is a pass-through to its wrapper's Value, so reads
        /// and writes go through RoyalProperty and not through a backing field of this class.
        /// </summary>
        public bool PreConnectTaskFromParent
        {
            get { return _PreConnectTaskFromParent.Value; }
            set { _PreConnectTaskFromParent.Value = value; }
        }

        public string PreConnectTaskName
        {
            get { return _PreConnectTaskName.Value; }
            set { _PreConnectTaskName.Value = value; }
        }

        public Guid PreConnectTaskId
        {
            get { return _PreConnectTaskId.Value; }
            set { _PreConnectTaskId.Value = value; }
        }

        public bool PreConnectTaskWait
        {
            get { return _PreConnectTaskWait.Value; }
            set { _PreConnectTaskWait.Value = value; }
        }

        public bool PreConnectTaskConditionFirst
        {
            get { return _PreConnectTaskConditionFirst.Value; }
            set { _PreConnectTaskConditionFirst.Value = value; }
        }

        public bool PreConnectTaskConditionAbort
        {
            get { return _PreConnectTaskConditionAbort.Value; }
            set { _PreConnectTaskConditionAbort.Value = value; }
        }

        public bool CredentialFromParent
        {
            get { return _CredentialFromParent.Value; }
            set { _CredentialFromParent.Value = value; }
        }

        public bool CredentialAutologon
        {
            get { return _CredentialAutologon.Value; }
            set { _CredentialAutologon.Value = value; }
        }

        /// <summary>
        /// The mode is stored as a plain int with default 0. This class gives its values no meaning
        /// of its own.
        /// </summary>
        public int CredentialMode
        {
            get { return _CredentialMode.Value; }
            set { _CredentialMode.Value = value; }
        }

        public string CredentialName
        {
            get { return _CredentialName.Value; }
            set { _CredentialName.Value = value; }
        }

        public Guid CredentialId
        {
            get { return _CredentialId.Value; }
            set { _CredentialId.Value = value; }
        }

        public string CredentialUsername
        {
            get { return _CredentialUsername.Value; }
            set { _CredentialUsername.Value = value; }
        }

        /// <summary>
        /// Exposed as a string even though it is held in a RoyalPasswordProperty; any
        /// password-specific handling lies inside that type's Value accessor.
        /// </summary>
        public string CredentialPassword
        {
            get { return _CredentialPassword.Value; }
            set { _CredentialPassword.Value = value; }
        }

        public string CredentialKeyFile
        {
            get { return _CredentialKeyFile.Value; }
            set { _CredentialKeyFile.Value = value; }
        }

        public string CredentialPassphrase
        {
            get { return _CredentialPassphrase.Value; }
            set { _CredentialPassphrase.Value = value; }
        }

        public bool PostDisconnectTaskFromParent
        {
            get { return _PostDisconnectTaskFromParent.Value; }
            set { _PostDisconnectTaskFromParent.Value = value; }
        }

        public string PostDisconnectTaskName
        {
            get { return _PostDisconnectTaskName.Value; }
            set { _PostDisconnectTaskName.Value = value; }
        }

        public Guid PostDisconnectTaskId
        {
            get { return _PostDisconnectTaskId.Value; }
            set { _PostDisconnectTaskId.Value = value; }
        }

        public bool PostDisconnectTaskWait
        {
            get { return _PostDisconnectTaskWait.Value; }
            set { _PostDisconnectTaskWait.Value = value; }
        }

        public bool PostDisconnectTaskConditionLast
        {
            get { return _PostDisconnectTaskConditionLast.Value; }
            set { _PostDisconnectTaskConditionLast.Value = value; }
        }
        
        public bool ManagementEndpointFromParent
        {
            get { return _ManagementEndpointFromParent.Value; }
            set { _ManagementEndpointFromParent.Value = value; }
        }

        public Guid ManagementEndpointID
        {
            get { return _ManagementEndpointID.Value; }
            set { _ManagementEndpointID.Value = value; }
        }

        public string ManagementEndpointName
        {
            get { return _ManagementEndpointName.Value; }
            set { _ManagementEndpointName.Value = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Creates all wrappers in a fixed order. Each FromParent flag is built before the wrappers
        /// that take it as an argument; moving a dependent above its flag would pass null, because
        /// the field is unassigned until then. SortOrder restarts at 10 in each Category and steps
        /// by 10, which leaves gaps. For example, 25 would place a new setting between Task Name
        /// (20) and Task ID (30).
        /// </summary>
        private void InitializeProperties()
        {
            // The FromParent flags use the shorter constructor, which has no parent-flag argument,
            // since they head their group.
            _PreConnectTaskFromParent = new RoyalProperty<bool>(this, "PreConnectTaskFromParent", false)
                {
                    DefaultValue = false,
                    Category = "Connect Task",
                    FriendlyName = "Use Task from Parent",
                    SortOrder = 10
                };

            // From here on, each connect-task wrapper passes _PreConnectTaskFromParent as its
            // third argument, so the flag must already be assigned above.
            _PreConnectTaskName = new RoyalProperty<string>(this, "PreConnectTaskName", _PreConnectTaskFromParent, false)
                {
                    DefaultValue = string.Empty,
                    Category = "Connect Task",
                    FriendlyName = "Task Name",
                    SortOrder = 20
                };

            _PreConnectTaskId = new RoyalProperty<Guid>(this, "PreConnectTaskId", _PreConnectTaskFromParent, false)
                {
                    DefaultValue = Guid.Empty,
                    Category = "Connect Task",
                    FriendlyName = "Task ID",
                    SortOrder = 30
                };

            _PreConnectTaskWait = new RoyalProperty<bool>(this, "PreConnectTaskWait", _PreConnectTaskFromParent, false)
                {
                    DefaultValue = false,
                    Category = "Connect Task",
                    FriendlyName = "Wait for Completion",
                    SortOrder = 40
                };

            _PreConnectTaskConditionFirst = new RoyalProperty<bool>(this, "PreConnectTaskConditionFirst", _PreConnectTaskFromParent, false)
                {
                    DefaultValue = false,
                    Category = "Connect Task",
                    FriendlyName = "Execute for First Connection in Folder",
                    SortOrder = 50
                };

            _PreConnectTaskConditionAbort = new RoyalProperty<bool>(this, "PreConnectTaskConditionAbort", _PreConnectTaskFromParent, false)
                {
                    DefaultValue = false,
                    Category = "Connect Task",
                    FriendlyName = "Abort when Task Fails",
                    SortOrder = 60
                };

            // The credential group restarts SortOrder at 10 because it has its own Category,
            // "Credentials".
            _CredentialFromParent = new RoyalProperty<bool>(this, "CredentialFromParent", false)
                {
                    DefaultValue = false,
                    Category = "Credentials",
                    FriendlyName = "Use Credential from Parent",
                    SortOrder = 10
                };

            // Automatic Logon is the only setting in this class whose default is true; all the
            // others default to false, empty, zero or Guid.Empty.
            _CredentialAutologon = new RoyalProperty<bool>(this, "CredentialAutologon", _CredentialFromParent, false)
                {
                    DefaultValue = true,
                    Category = "Credentials",
                    FriendlyName = "Automatic Logon",
                    SortOrder = 20
                };

            _CredentialMode = new RoyalProperty<int>(this, "CredentialMode", _CredentialFromParent, false)
                {
                    DefaultValue = 0,
                    Category = "Credentials",
                    FriendlyName = "Credential Mode",
                    SortOrder = 30
                };

            _CredentialName = new RoyalProperty<string>(this, "CredentialName", _CredentialFromParent, false)
                {
                    DefaultValue = string.Empty,
                    Category = "Credentials",
                    FriendlyName = "Credential Name",
                    SortOrder = 40
                };

            _CredentialId = new RoyalProperty<Guid>(this, "CredentialId", _CredentialFromParent, false)
                {
                    DefaultValue = Guid.Empty,
                    Category = "Credentials",
                    FriendlyName = "Credential ID",
                    SortOrder = 50
                };

            _CredentialUsername = new RoyalProperty<string>(this, "CredentialUsername", _CredentialFromParent, false)
                {
                    DefaultValue = string.Empty,
                    Category = "Credentials",
                    FriendlyName = "Username",
                    SortOrder = 60
                };

            // The password wrapper takes the parent flag but not the trailing false argument that
            // the RoyalProperty constructions pass.
            _CredentialPassword = new RoyalPasswordProperty(this, "CredentialPassword", _CredentialFromParent)
                {
                    DefaultValue = string.Empty,
                    Category = "Credentials",
                    FriendlyName = "Password",
                    SortOrder = 70
                };


            _CredentialKeyFile = new RoyalProperty<string>(this, "CredentialKeyFile", _CredentialFromParent, false)
                {
                    DefaultValue = string.Empty,
                    Category = "Credentials",
                    FriendlyName = "Key File",
                    SortOrder = 80
                };
            // The passphrase is built the same way as the password, with SortOrder 90 placing it
            // after Key File (80).
            _CredentialPassphrase = new RoyalPasswordProperty(this, "CredentialPassphrase", _CredentialFromParent)
                {
                    DefaultValue = string.Empty,
                    Category = "Credentials",
                    FriendlyName = "Passphrase",
                    SortOrder = 90
                };

            // The disconnect-task group mirrors the connect-task group but has no abort setting.
            // Its condition flag is ConditionLast rather than ConditionFirst.
            _PostDisconnectTaskFromParent = new RoyalProperty<bool>(this, "PostDisconnectTaskFromParent", false)
                {
                    DefaultValue = false,
                    Category = "Disconnect Task",
                    FriendlyName = "Use Task from Parent",
                    SortOrder = 10
                };

            _PostDisconnectTaskName = new RoyalProperty<string>(this, "PostDisconnectTaskName", _PostDisconnectTaskFromParent, false)
                {
                    DefaultValue = string.Empty,
                    Category = "Disconnect Task",
                    FriendlyName = "Task Name",
                    SortOrder = 20
                };

            _PostDisconnectTaskId = new RoyalProperty<Guid>(this, "PostDisconnectTaskId", _PostDisconnectTaskFromParent, false)
                {
                    DefaultValue = Guid.Empty,
                    Category = "Disconnect Task",
                    FriendlyName = "Task ID",
                    SortOrder = 30
                };

            _PostDisconnectTaskWait = new RoyalProperty<bool>(this, "PostDisconnectTaskWait", _PostDisconnectTaskFromParent, false)
                {
                    DefaultValue = false,
                    Category = "Disconnect Task",
                    FriendlyName = "Wait for Completion",
                    SortOrder = 40
                };

            _PostDisconnectTaskConditionLast = new RoyalProperty<bool>(this, "PostDisconnectTaskConditionLast", _PostDisconnectTaskFromParent, false)
                {
                    DefaultValue = false,
                    Category = "Disconnect Task",
                    FriendlyName = "Execute for Last Connection in Folder",
                    SortOrder = 50
                };

            // The management-endpoint flag heads the last group; the ID and Name wrappers below
            // receive it as their third argument.
            _ManagementEndpointFromParent = new RoyalProperty<bool>(this, "ManagementEndpointFromParent", false)
            {
                DefaultValue = false,
                Category = "Management Endpoint",
                FriendlyName = "Use Management Endpoint from Parent",
                SortOrder = 10
            };

            _ManagementEndpointID = new RoyalProperty<Guid>(this, "ManagementEndpointID", _ManagementEndpointFromParent, false)
            {
                DefaultValue = Guid.Empty,
                Category = "Management Endpoint",
                FriendlyName = "Management Endpoint ID",
                SortOrder = 20
            };

            _ManagementEndpointName = new RoyalProperty<string>(this, "ManagementEndpointName", _ManagementEndpointFromParent, false)
            {
                DefaultValue = string.Empty,
                Category = "Management Endpoint",
                FriendlyName = "Management Endpoint Name",
                SortOrder = 30
            };
        }

        #endregion
    }
}
