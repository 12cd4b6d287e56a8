/*
 * Defines the task objects a RoyalStore holds: a base task with credential and favorite settings,
 * a command task that can render itself as a shell command for Windows or OS X, and a key sequence
 * task. Each class backs its public properties with RoyalProperty fields, which a private
 * InitializeProperties creates from the constructor. Because constructors chain, the base task's
 * fields exist before a derived constructor creates its own. Every class hides the type-name
 * constants, overrides the type getters and builds ObjectTypeHirachy by joining the base value and
 * its own name with a slash. The two derived tasks decide credential matching by comparing
 * CredentialMode with either an ID or a name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using CytaTro;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
    /* Base class */
    public class RoyalTask : RoyalConfigElement
    {
        #region ObjectType strings

        /// <summary>
        /// Marked new to hide the base constant. Constants bind at compile time, so code inside
        /// RoyalTask that reads ObjectTypeName always gets "RoyalTask", even for a derived object,
        /// which is why each subclass overrides the getters as well.
        /// </summary>
        public new const string ObjectTypeName = "RoyalTask";

        public new const string ObjectTypeFullName = "Task";

        public new const string ObjectTypeShortName = "Task";

        #endregion

        #region Fields

        /// <summary>
        /// Backing stores for the public properties below; they stay null until
        /// InitializeProperties runs in the constructor, so reading a property any earlier throws.
        /// </summary>
        RoyalProperty<int> _CredentialMode;

        RoyalProperty<string> _CredentialName;

        RoyalProperty<Guid> _CredentialId;

        RoyalProperty<string> _CredentialUsername;

        /// <summary>
        /// The password uses the dedicated RoyalPasswordProperty type instead of
        /// RoyalProperty&lt;string&gt;, yet CredentialPassword below still exposes it as a plain
        /// string.
        /// </summary>
        RoyalPasswordProperty _CredentialPassword;

        RoyalProperty<bool> _ShowInFavoriteTasks;

        RoyalProperty<bool> _NoConfirmationRequired;

        #endregion

        #region Constructors

        /// <summary>
        /// RoyalConfigElement's constructor runs first, then this class's property objects are
        /// created; a derived constructor body runs only after this returns, so these fields are
        /// ready for it.
        /// </summary>
        public RoyalTask(RoyalStore royalStore)
            : base(royalStore)
        {
            this.InitializeProperties();
        }

        #endregion

        #region ObjectType overrides

        public override string ObjectTypeFull
        {
            get { return ObjectTypeFullName; }
        }

        public override string ObjectTypeShort
        {
            get { return ObjectTypeShortName; }
        }

        public override string ObjectType
        {
            get { return ObjectTypeName; }
        }

        /// <summary>
        /// Appends this type name to the base chain: for a RoyalTask the result is
        /// RoyalConfigElement's hierarchy string followed by "/RoyalTask".
        /// </summary>
        public override string ObjectTypeHirachy
        {
            get { return base.ObjectTypeHirachy + "/" + ObjectTypeName; }
        }

        #endregion

        #region public methods
        /// <summary>
        /// Fetches every store object outside the trashcan, of any special usage, at call time,
        /// then lazily keeps those that are not RoyalDocument, not ad hoc, and answer
        /// IsTaskAssigned(this) with true; the filter reruns on each enumeration, so callers see
        /// current assignments unless they copy the result.
        /// </summary>
        public IEnumerable<RoyalBase> GetAssignedObjectList()
        {
            return Store.GetObjectList<RoyalBase>(ObjectScopes.ExcludeTrashcan, ObjectSpecialUsages.Any).
                Where(o => !(o is RoyalDocument) && !o.IsAdHoc && o.IsTaskAssigned(this));
        }
        #endregion

        #region public properties

        /// <summary>
        /// The list's favorite column for tasks reflects ShowInFavoriteTasks, turned into text by
        /// ToHumanReadableString.
        /// </summary>
        protected override string ListInfoIsFavorite
        {
            get { return ShowInFavoriteTasks.ToHumanReadableString(); }
        }

        /// <summary>
        /// Read by the derived IsCredentialAssigned overrides to decide whether CredentialId or
        /// CredentialName is compared; the default is 0.
        /// </summary>
        public int CredentialMode
        {
            get { return this._CredentialMode.Value; }
            set { this._CredentialMode.Value = value; }
        }

        public string CredentialName
        {
            get { return this._CredentialName.Value; }
            set { this._CredentialName.Value = value; }
        }

        public Guid CredentialId
        {
            get { return this._CredentialId.Value; }
            set { this._CredentialId.Value = value; }
        }

        public string CredentialUsername
        {
            get { return this._CredentialUsername.Value; }
            set { this._CredentialUsername.Value = value; }
        }

        /// <summary>
        /// Reads and writes go straight to the RoyalPasswordProperty's Value, with no extra
        /// handling in this getter or setter.
        /// </summary>
        public string CredentialPassword
        {
            get { return this._CredentialPassword.Value; }
            set { this._CredentialPassword.Value = value; }
        }

        public bool ShowInFavoriteTasks
        {
            get { return _ShowInFavoriteTasks.Value; }
            set { _ShowInFavoriteTasks.Value = value; }
        }

        public bool NoConfirmationRequired
        {
            get { return _NoConfirmationRequired.Value; }
            set { _NoConfirmationRequired.Value = value; }
        }

        #endregion

        #region Private and Protected methods

        /// <summary>
        /// Creates one property object per setting, passing this object, the name string and false,
        /// then sets a default, category, display name and SortOrder; Credentials uses 10 to 50,
        /// leaving 60 and 70 for RoyalCommandTask, and General uses 100 and 110.
        /// </summary>
        void InitializeProperties()
        {
            this._CredentialMode = new RoyalProperty<int>(this, "CredentialMode", false)
            {
                DefaultValue = 0,
                Category = "Credentials",
                FriendlyName = "Credential Mode",
                SortOrder = 10,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._CredentialName = new RoyalProperty<string>(this, "CredentialName", false)
            {
                DefaultValue = String.Empty,
                Category = "Credentials",
                FriendlyName = "Credential Name",
                SortOrder = 20,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._CredentialId = new RoyalProperty<Guid>(this, "CredentialId", false)
            {
                DefaultValue = Guid.Empty,
                Category = "Credentials",
                FriendlyName = "Credential ID",
                SortOrder = 30,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._CredentialUsername = new RoyalProperty<string>(this, "CredentialUsername", false)
            {
                DefaultValue = String.Empty,
                Category = "Credentials",
                FriendlyName = "Username",
                SortOrder = 40,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._CredentialPassword = new RoyalPasswordProperty(this, "CredentialPassword")
            {
                DefaultValue = String.Empty,
                Category = "Credentials",
                FriendlyName = "Password",
                SortOrder = 50,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            // Feeds ListInfoIsFavorite as well as the ShowInFavoriteTasks property.
            this._ShowInFavoriteTasks = new RoyalProperty<bool>(this, "ShowInFavoriteTasks", false)
            {
                DefaultValue = false,
                Category = "General",
                FriendlyName = "Show in Favorites",
                SortOrder = 100,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._NoConfirmationRequired = new RoyalProperty<bool>(this, "NoConfirmationRequired", false)
            {
                DefaultValue = false,
                Category = "General",
                FriendlyName = "No Confirmation Required",
                SortOrder = 110,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
        }

        #endregion
    }

    /* Derived Class */
    public class RoyalCommandTask : RoyalTask
    {
        #region ObjectType strings
        /// <summary>
        /// Command tasks keep separate command line, arguments and working directory for Windows
        /// and OS X; these constants hide RoyalTask's, and the getter overrides below return them
        /// so the object reports "RoyalCommandTask".
        /// </summary>
        public new const string ObjectTypeName = "RoyalCommandTask";

        public new const string ObjectTypeFullName = "Command Task";

        public new const string ObjectTypeShortName = "Command Task";
        #endregion

        #region Fields

        /// <summary>
        /// The OS X and Windows settings are stored independently, and ToClipboardString reads only
        /// the set that matches the chosen platform.
        /// </summary>
        RoyalProperty<string> _CommandLineOSX;

        RoyalProperty<string> _ArgumentsOSX;

        RoyalProperty<string> _WorkingDirectoryOSX;

        RoyalProperty<string> _CommandLine;

        RoyalProperty<string> _Arguments;

        RoyalProperty<string> _WorkingDirectory;

        RoyalProperty<bool> _LoadUserProfile;

        RoyalProperty<bool> _RunAsCredential;

        #endregion

        #region Constructors

        /// <summary>
        /// By the time this body runs, RoyalTask's constructor has created the credential and
        /// favorite properties, so only the eight command-specific fields are created here.
        /// </summary>
        public RoyalCommandTask(RoyalStore royalStore)
            : base(royalStore)
        {
            this.InitializeProperties();
        }

        #endregion

        #region ObjectType overrides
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

        /// <summary>
        /// Chains through RoyalTask's getter, so the value ends in "/RoyalTask/RoyalCommandTask"
        /// after RoyalConfigElement's part.
        /// </summary>
        public override string ObjectTypeHirachy
        {
            get { return base.ObjectTypeHirachy + "/" + ObjectTypeName; }
        }
        #endregion

        /// <summary>
        /// Shows the command as it would be copied, using the store's platform because no override
        /// is passed.
        /// </summary>
        protected override string ListInfoURIString
        {
            get
            {
                return ToClipboardString();
            }
        }

        /// <summary>
        /// Builds a shell line for the override platform, or for the store's platform when the
        /// argument is left Undefined; any other platform value falls through the switch and yields
        /// an empty string.
        /// </summary>
        public string ToClipboardString(Platforms overridePlatform = Platforms.Undefined)
        {
            string cmdLine = String.Empty;
            switch (overridePlatform == Platforms.Undefined ? Store.Platform : overridePlatform)
            {
                case Platforms.Windows:
                    // A whitespace-only directory counts as absent. Example: WorkingDirectory
                    // C:\Tools, CommandLine run.exe and Arguments -v give cd "C:\Tools" &
                    // "run.exe" -v, and without a directory the result is "run.exe" -v.
                    if (!String.IsNullOrWhiteSpace(WorkingDirectory))
                    {
						cmdLine = String.Format("cd \"{0}\" & \"{1}\"", WorkingDirectory, CommandLine);
                    }
                    else
                    {
                        // An empty CommandLine still yields a pair of quotes here.
                        cmdLine = String.Format("\"{0}\"", CommandLine);
                    }

                    // Arguments are appended as stored after one space and are never quoted, so
                    // any quoting they need must already be inside them.
                    if (!String.IsNullOrWhiteSpace(Arguments))
                    {
                        cmdLine += String.Format(" {0}", Arguments);
                    }
                    break;
                case Platforms.OSX:
                    // Nothing is quoted on OS X: WorkingDirectoryOSX /tmp, CommandLineOSX ls and
                    // ArgumentsOSX -l give cd /tmp; ls -l, so paths with spaces must carry their
                    // own quoting.
                    if (!String.IsNullOrWhiteSpace(WorkingDirectoryOSX))
                    {
                        cmdLine = String.Format("cd {0}; {1}", WorkingDirectoryOSX, CommandLineOSX);
                    }
                    else
                    {
                        // Without a directory the command is used as is, so an empty
                        // CommandLineOSX plus arguments gives a line that starts with a space.
                        cmdLine = CommandLineOSX;
                    }

                    if (!String.IsNullOrWhiteSpace(ArgumentsOSX))
                    {
                        cmdLine += String.Format(" {0}", ArgumentsOSX);
                    }
                    break;
            }

            return cmdLine;
        }

        /// <summary>
        /// Matches by ID only in the CredentialId mode and by name only in the CredentialName mode.
        /// The name test uses C# string equality, which is ordinal and case-sensitive. Because the
        /// comparisons short-circuit, a null credential throws only when one of the modes matches.
        /// </summary>
        public override bool IsCredentialAssigned(RoyalCredential credential)
        {
            return (CredentialMode == (int)CredentialModes.CredentialId && CredentialId == credential.ID)
                || (CredentialMode == (int)CredentialModes.CredentialName && CredentialName == credential.Name);
        }

        /// <summary>
        /// Fixed value 11000; RoyalKeySequenceTask returns 11100, one hundred higher.
        /// </summary>
        public override int ZensaTiaSortOrder
        {
            get
            {
                return 11000;
            }
        }

        #region public properties

        public string CommandLineOSX
        {
            get { return this._CommandLineOSX.Value; }
            set { this._CommandLineOSX.Value = value; }
        }

        public string ArgumentsOSX
        {
            get { return this._ArgumentsOSX.Value; }
            set { this._ArgumentsOSX.Value = value; }
        }

        public string WorkingDirectoryOSX
        {
            get { return this._WorkingDirectoryOSX.Value; }
            set { this._WorkingDirectoryOSX.Value = value; }
        }

        public string CommandLine
        {
            get { return this._CommandLine.Value; }
            set { this._CommandLine.Value = value; }
        }

        public string Arguments
        {
            get { return this._Arguments.Value; }
            set { this._Arguments.Value = value; }
        }

        public string WorkingDirectory
        {
            get { return this._WorkingDirectory.Value; }
            set { this._WorkingDirectory.Value = value; }
        }

        public bool LoadUserProfile
        {
            get { return this._LoadUserProfile.Value; }
            set { this._LoadUserProfile.Value = value; }
        }

        public bool RunAsCredential
        {
            get { return this._RunAsCredential.Value; }
            set { this._RunAsCredential.Value = value; }
        }

        #endregion

        #region Private and Protected methods

        /// <summary>
        /// Follows the same pattern as RoyalTask: the three OS X fields and the three Windows
        /// fields use separate categories, each with SortOrder 10, 20 and 30, while LoadUserProfile
        /// (60) and RunAsCredential (70) join the inherited Credentials category after its entries
        /// at 10 to 50.
        /// </summary>
        void InitializeProperties()
        {
            this._CommandLineOSX = new RoyalProperty<string>(this, "CommandLineOSX", false)
            {
                DefaultValue = String.Empty,
                Category = "Command on OS X",
                FriendlyName = "Command Line",
                SortOrder = 10,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._ArgumentsOSX = new RoyalProperty<string>(this, "ArgumentsOSX", false)
            {
                DefaultValue = String.Empty,
                Category = "Command on OS X",
                FriendlyName = "Arguments",
                SortOrder = 20,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._WorkingDirectoryOSX = new RoyalProperty<string>(this, "WorkingDirectoryOSX", false)
            {
                DefaultValue = String.Empty,
                Category = "Command on OS X",
                FriendlyName = "Working Directory",
                SortOrder = 30,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };

            this._CommandLine = new RoyalProperty<string>(this, "CommandLine", false)
            {
                DefaultValue = String.Empty,
                Category = "Command on Windows",
                FriendlyName = "Command Line",
                SortOrder = 10,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._Arguments = new RoyalProperty<string>(this, "Arguments", false)
            {
                DefaultValue = String.Empty,
                Category = "Command on Windows",
                FriendlyName = "Arguments",
                SortOrder = 20,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._WorkingDirectory = new RoyalProperty<string>(this, "WorkingDirectory", false)
            {
                DefaultValue = String.Empty,
                Category = "Command on Windows",
                FriendlyName = "Working Directory",
                SortOrder = 30,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._LoadUserProfile = new RoyalProperty<bool>(this, "LoadUserProfile", false)
            {
                DefaultValue = false,
                Category = "Credentials",
                FriendlyName = "Load User Profile",
                SortOrder = 60,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            // The only property in this class that defaults to true, so a new command task starts
            // with RunAsCredential set.
            this._RunAsCredential = new RoyalProperty<bool>(this, "RunAsCredential", false)
            {
                DefaultValue = true,
                Category = "Credentials",
                FriendlyName = "Run as Credential",
                SortOrder = 70,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
        }
        #endregion
    }

    /// <summary>
    /// A task that holds a key sequence string and an integer execution mode on top of RoyalTask's
    /// credential settings; like the command task, it overrides the type getters and the credential
    /// matching.
    /// </summary>
    public class RoyalKeySequenceTask : RoyalTask
    {
        #region ObjectType strings
        public new const string ObjectTypeName = "RoyalKeySequenceTask";

        public new const string ObjectTypeFullName = "Key Sequence Task";

        public new const string ObjectTypeShortName = "Key Sequence Task";
        #endregion

        #region Fields

        RoyalProperty<string> _KeySequence;

        RoyalProperty<int> _ExecutionMode;

        #endregion

        #region Constructors

        public RoyalKeySequenceTask(RoyalStore royalStore)
            : base(royalStore)
        {
            this.InitializeProperties();
        }

        #endregion
        #region ObjectType overrides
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
            get { return base.ObjectTypeHirachy + "/" + ObjectTypeName; }
        }
        #endregion

        /// <summary>
        /// Tests CredentialMode against the literal values 2 and 3: with 2 it compares CredentialId
        /// with credential.ID, with 3 it compares CredentialName with credential.Name, and every
        /// other mode, including the default 0, returns false.
        /// </summary>
        public override bool IsCredentialAssigned(RoyalCredential credential)
        {
            return (CredentialMode == 2 && CredentialId == credential.ID)
                || (CredentialMode == 3 && CredentialName == credential.Name);
        }

        public override int ZensaTiaSortOrder
        {
            get
            {
                return 11100;
            }
        }

        #region public properties

        public string KeySequence
        {
            get { return this._KeySequence.Value; }
            set { this._KeySequence.Value = value; }
        }

        public int ExecutionMode
        {
            get { return this._ExecutionMode.Value; }
            set { this._ExecutionMode.Value = value; }
        }

        #endregion

        #region Private and Protected methods

        /// <summary>
        /// Both fields share the Key Sequence category; ExecutionMode takes SortOrder 50, leaving a
        /// gap after KeySequence at 10.
        /// </summary>
        void InitializeProperties()
        {
            this._KeySequence = new RoyalProperty<string>(this, "KeySequence", false)
            {
                DefaultValue = String.Empty,
                Category = "Key Sequence",
                FriendlyName = "Key Sequence",
                SortOrder = 10,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._ExecutionMode = new RoyalProperty<int>(this, "ExecutionMode", false)
            {
                DefaultValue = 0,
                Category = "Key Sequence",
                FriendlyName = "Execution Mode",
                SortOrder = 50,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
        }
        #endregion
    }
}
