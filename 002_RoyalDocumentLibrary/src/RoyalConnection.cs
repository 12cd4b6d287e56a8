using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
	/// <summary>
	/// Class that contains properties for a Connection
	/// </summary>
	public class RoyalConnection : RoyalObject
	{
		/// <summary>Identifies a Royal Server Access Connection object</summary>
		public const string ObjectTypeName = "RoyalConnection";
		/// <summary>The full object type name</summary>
		public const string ObjectTypeFullName = "Connection";
		/// <summary>The short object type name</summary>
		public const string ObjectTypeShortName = "Connection";

		/// <summary>Values of CredentialMode that match a credential: by ID or name, by ID, by name.</summary>
		public enum CredentialModeValues
		{
			DirectOrAsString = 1,
			Direct = 3,
			AsString = 4
		}
        
        #region Private Members

		RoyalProperty<bool> _DashboardUseAppSettings;

		private RoyalProperty<string> _URI;
		/// <summary>Connection has a connection template assigned.</summary>
		private RoyalProperty<bool> _IsConnectionTemplate;
		/// <summary>Enables a Key Sequence</summary>
		private RoyalProperty<bool> _KeySequenceEnabled;
		/// <summary>Determines if a key sequence is in standard mode or if the key sequence comes from a KeySequenceTask</summary>
		private RoyalProperty<int> _KeySequenceMode;
		/// <summary>Key sequence for this connection mode 0</summary>
		private RoyalProperty<string> _KeySequence;
		/// <summary>Key sequence ID for this connection - mode 1</summary>
		private RoyalProperty<Guid> _KeySequenceId;
		/// <summary>Determines if this connection uses the global Plugin for OSX (Royal Connect)</summary>
		private RoyalProperty<bool> _UseGlobalPlugInOSX;
		/// <summary>This connection's Plugin ID for OSX</summary>
		private RoyalProperty<string> _PlugInOSX;
		/// <summary>Determines if this connection uses the global Plugin</summary>
		private RoyalProperty<bool> _UseGlobalPlugInWin;
		/// <summary>This connection's Plugin ID</summary>
		private RoyalProperty<string> _PlugInWin;
		/// <summary>The display mode to determine fullscreen and external window position.</summary>
		private RoyalProperty<int> _DisplayMode;
		/// <summary>0 = use options default, 1 = to an external display, 2 = to the first external display not already used, 3 = ...</summary>
		private RoyalProperty<int> _ExternalScreenMode;
		/// <summary>The desired external display that a connection should be switched to.</summary>
		private RoyalProperty<int> _ExternalScreen;
		/// <summary>OS X only property for Multi - Screen</summary>
		private RoyalProperty<int> _ExternalScreenOSX;
		/// <summary>Determines if to use remembered coordinates.</summary>
		private RoyalProperty<int> _ExternalPositionMode;
		/// <summary>The top of the saved coordinate.</summary>
		private RoyalProperty<int> _ExternalTop;
		/// <summary>The left of the saved coordinate.</summary>
		private RoyalProperty<int> _ExternalLeft;
		/// <summary>The width of the saved coordinate.</summary>
		private RoyalProperty<int> _ExternalWidth;
		/// <summary>The height of the saved coordinate.</summary>
		private RoyalProperty<int> _ExternalHeight;
		/// <summary>0 = use options default, 1 = maximize this external window, 2 = restore this external window.</summary>
		private RoyalProperty<int> _ExternalSizeMode;
		/// <summary>Stores the window state of a window before maximizing it.</summary>
		private RoyalProperty<int> _ExternalPreviousWindowState;
		/// <summary>Determines if the main window of RAxe should be minimized upon connecting/disconnecting</summary>
		private RoyalProperty<bool> _MinimizeMainWindow;
		/// <summary>Determines if the imported size of the rdp window should be kept and no resizing should take place on fullscreen toggle.</summary>
		private RoyalProperty<bool> _FixedSize;

        #endregion

        #region Public Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="RoyalConnection"/> class.
		/// </summary>
		/// <param name="royalStore">The RoyalStore this object is part of.</param>
        public RoyalConnection(RoyalStore royalStore)
			: base(royalStore)
		{
			InitializeProperties();
		}

        #endregion

        #region Public Properties
        /// <summary>The object type this object represents</summary>
		public override string ObjectType
		{
			get { return ObjectTypeName; }
		}

		/// <summary>The full object type for this specific object</summary>
		public override string ObjectTypeFull
		{
			get { return ObjectTypeFullName; }
		}

		/// <summary>The short object type for this specific object</summary>
		public override string ObjectTypeShort
		{
			get { return ObjectTypeShortName; }
		}

		/// <summary>The object type hierachy this specific object belongs to</summary>
		public override string ObjectTypeHirachy
		{
			get { return base.ObjectTypeHirachy + @"/" + RoyalConnection.ObjectTypeName; }
		}

		/// <summary>Can this element have a new Royal Connection added to it?</summary>
		public override bool CanAddConnection
		{
			get { return false; }
		}

		/// <summary>Can this element have a new Folder added to it?</summary>
		public override bool CanAddFolder
		{
			get { return false; }
		}

		/// <summary>Can this element have a new Configuration Element added to it?</summary>
		public override bool CanAddConfigElement
		{
			get { return false; }
		}

		/// <summary>Can this element be edited?</summary>
		public override bool CanAdvancedEdit
		{
			get
			{
				if (this.IsAdHoc)
				{
					return false;
				}

				return true;
			}
		}

		/// <summary>Can this element be connected to?</summary>
		public override bool CanConnect
		{
			get
			{
			    if (this.IsDefaultSetting || this.IsPluginOverride)
			    {
			        return false;
			    }

			    return true;
			}
		}

		/// <summary>Can this element be deleted?</summary>
		public override bool CanDelete
		{
			get
			{
				if (this.IsDefaultSetting || this.IsPluginOverride)
				{
					return false;
				}

				return true;
			}
		}

		/// <summary>Can this element be duplicated (copied)?</summary>
		public override bool CanDuplicate
		{
			get
			{
				if (this.IsDefaultSetting || this.IsPluginOverride)
				{
					return false;
				}

				return true;
			}
		}

		/// <summary>Can this element be edited?</summary>
		public override bool CanEdit
		{
			get { return true; }
		}

		/// <summary>Identifies if this object can have children</summary>
		public override bool CanHaveChildren
		{
			get { return false; }
		}

		/// <summary>Can this element be renamed?</summary>
		public override bool CanRename
		{
			get
			{
			    if (this.IsAdHoc || this.IsDefaultSetting || this.IsPluginOverride)
			    {
			        return false;
			    }

			    return true;
			}
		}

		/// <summary>Can this element be sorted and does it have children that can be sorted?</summary>
		public override bool CanSort
		{
			get { return false; }
		}

		/// <summary>Gets the value used by the main window to display the connected state.</summary>
		protected override string ListInfoConnectedState
		{
			get { return this.IsConnected.ToHumanReadableString(); }
		}

		/// <summary>Get the uri string that is presented to the user for editing.</summary>
		protected override string ListInfoURIString
		{
			get { return this.URI; }
		}

		/// <summary>Gets a list info string that indicates if a key sequence task is assigned to this connection..</summary>
		protected override string ListInfoHasKeySequenceTask
		{
			get
			{
				return this.KeySequenceEnabled.ToHumanReadableString();
			}
		}

		/// <summary>Gets a list info string that indicates the key sequence task's name to this connection.</summary>
		protected override string ListInfoKeySequenceTaskName
		{
			get
			{
				return this.EffectiveKeySequenceTaskName;
			}
		}

		/// <summary>Gets a list info string that indicates the automatic logon setting.</summary>
		protected override string ListInfoAutomaticLogon
		{
			get
			{
				return this.CredentialAutologon.ToHumanReadableString();
			}
		}

		/// <summary>Gets a list info string that indicates the effective plugin id depending on window mode and settings.</summary>
		protected override string ListInfoPluginId
		{
			get
			{
			    // The connection's own plugin ID shows only when it is not set to use the
			    // application default for the current platform. On any other platform, or with the
			    // default in use, the column is empty.
			    Platforms platform = this.Store.Platform;

			    if (platform == Platforms.Windows)
			    {
			        if (this.UseGlobalPlugInWin == false)
			        {
			            return this.PlugInWin;
			        }
			    }
			    else if (platform == Platforms.OSX)
			    {
			        if (this.UseGlobalPlugInOSX == false)
			        {
			            return this.PlugInOSX;
			        }
			    }

			    return string.Empty;
			}
		}

		/// <summary>Gets a list info string that indicates the presence of a password.</summary>
		protected override string ListInfoPassword
		{
			get
			{
				// This reads the password field straight from the base class instead of going
				// through a property, and returns its IsThereAValue string.
				return _CredentialPassword.IsThereAValue;
			}
		}

		/// <summary>Gets a list info string that shows the username used for a connection.</summary>
		protected override string ListInfoUserName
		{
			get { return this.EffectiveUsername; }
		}

		/// <summary>
		/// Gets a list info string that shows if the connection is a default setting.
		/// </summary>
		protected override string ListInfoIsDefault
		{
			get
			{
				return this.IsDefaultSetting.ToHumanReadableString();
			}
		}

		/// <summary>
		/// Gets a list info string that shows if the connection is a template.
		/// </summary>
		protected override string ListInfoIsTemplate
		{
			get
			{
				return this.IsConnectionTemplate.ToHumanReadableString();
			}
		}
		
		/// <summary>
		/// Gets a list info string that shows if the connection has a custom image applied.
		/// </summary>
		protected override string ListInfoHasCustomIcon
		{
			get
			{
				return this.HasCustomImage.ToHumanReadableString();
			}
		}

		/// <summary>
		/// Gets a list info string that shows the connection window mode.
		/// </summary>
		protected override string ListInfoConnectionWindowMode
		{
			get
			{
				string editWindowMode = string.Empty;
				// Only modes 0, 1 and 2 have a label, so any other stored value shows as an empty
				// cell.
				switch (this.DisplayMode)
				{
					case 0: editWindowMode = "Embedded"; break;
					case 1: editWindowMode = "External"; break;
					case 2: editWindowMode = "Full Screen"; break;
				}
				
				return editWindowMode;
			}
		}

		/// <summary>
		/// Gets a list info string that shows if plugin dashboard settings are use for this connection.
		/// </summary>
		protected override string ListInfoUsePluginDashboardSettings
		{
			get { return this.DashboardUseAppSettings.ToHumanReadableString(); }
		}

		/// <summary>Determines if the credential given as parameter is assigned to the connection.</summary>
		/// <param name="credential"></param>
		/// <returns></returns>
		public override bool IsCredentialAssigned(RoyalCredential credential)
		{
			// Mode 1 matches a credential by its ID or by its name, mode 3 by its ID only, and
			// mode 4 by its name only. Any other mode never matches, so a renamed credential still
			// matches in mode 3 but not in mode 4.
			return ((this.CredentialMode == 1 || this.CredentialMode == CredentialModes.ByID) && this.CredentialId == credential.ID) ||
				   ((this.CredentialMode == 1 || this.CredentialMode == CredentialModes.ByName) && this.CredentialName == credential.Name);
		}

		/// <summary>Determines if the given task is used by this connection.</summary>
		public override bool IsTaskAssigned(RoyalTask task)
		{
			// A command task counts as assigned when it is the pre-connect or the post-disconnect
			// task. A key sequence task counts only when key sequences are enabled and in task
			// mode 1. A stale KeySequenceId is ignored while the connection is in mode 0.
			return (task as RoyalCommandTask != null && (this.PreConnectTaskId == task.ID || this.PostDisconnectTaskId == task.ID)) ||
				   (task as RoyalKeySequenceTask != null && (this.KeySequenceEnabled && this.KeySequenceMode == 1 && this.KeySequenceId == task.ID));
		}
		/// <summary>Gets the effective KeySequenceTask name.</summary>
		public string EffectiveKeySequenceTaskName
		{
			get
			{
				string s = string.Empty;

				// A name is resolved only in task mode 1. Tasks in the trashcan are skipped, so a
				// trashed or missing task gives an empty string rather than a stale name.
				if (this.KeySequenceEnabled && this.KeySequenceMode == 1)
				{
					RoyalKeySequenceTask task = Store.GetObjectByID(this.KeySequenceId, ObjectScopes.ExcludeTrashcan) as RoyalKeySequenceTask;
					if (task != null)
					{
						s = task.Name;
					}
				}

				return s;
			}
		}

		public bool DashboardUseAppSettings
		{
			get { return _DashboardUseAppSettings.Value; }
			set { _DashboardUseAppSettings.Value = value; }
		}

		/// <summary>URI of this connection - the necessary information to connect to the remote server.</summary>
		public string URI
		{
			get { return _URI.Value; }
			set { _URI.Value = value; }
		}

		/// <summary>Connection has a connection template assigned.</summary>
		public bool IsConnectionTemplate
		{
			get { return _IsConnectionTemplate.Value; }
			set { _IsConnectionTemplate.Value = value; }
		}

		/// <summary>Enables a Key Sequence</summary>
		public bool KeySequenceEnabled
		{
			get { return _KeySequenceEnabled.Value; }
			set { _KeySequenceEnabled.Value = value; }
		}

		/// <summary>Determines if a key sequence is in standard mode(0) or if the key sequence comes from a KeySequenceTask(1).</summary>
		public int KeySequenceMode
		{
			get { return _KeySequenceMode.Value; }
			set { _KeySequenceMode.Value = value; }
		}

		/// <summary>Key sequence for this connection for mode 0 - standard.</summary>
		public string KeySequence
		{
			get { return _KeySequence.Value; }
			set { _KeySequence.Value = value; }
		}

		/// <summary>Key sequence ID for this connection - mode 1.</summary>
		public Guid KeySequenceId
		{
			get { return _KeySequenceId.Value; }
			set { _KeySequenceId.Value = value; }
		}

		/// <summary>Determines if this connection uses the global Plugin for OSX (Royal Connect)</summary>
		public bool UseGlobalPlugInOSX
		{
			get { return _UseGlobalPlugInOSX.Value; }
			set { _UseGlobalPlugInOSX.Value = value; }
		}

		/// <summary>This connection's Plugin ID for OSX (Royal Connect)</summary>
		public string PlugInOSX
		{
			get { return _PlugInOSX.Value; }
			set { _PlugInOSX.Value = value; }
		}

		/// <summary>Determines if this connection uses the global Plugin</summary>
		public bool UseGlobalPlugInWin
		{
			get { return _UseGlobalPlugInWin.Value; }
			set { _UseGlobalPlugInWin.Value = value; }
		}

		/// <summary>This connection's Plugin ID</summary>
		public string PlugInWin
		{
			get { return _PlugInWin.Value; }
			set { _PlugInWin.Value = value; }
		}

		// ----- Queue Info (values that will be only temporarily used during a connection queue) ------

		/// <summary>Determines if this connection is currently between the phases OpeningConnection and ConnectionOpened.</summary>
		public bool IsConnecting { get; set; }
		/// <summary>The connection window mode as determined when forming the queue.</summary>
		public int TempDisplayMode { get; set; }
		/// <summary>The connection screen id as determined when forming the queue.</summary>
		public int TempScreenId { get; set; }

		// -------------------- Windows Related ---------------------------------------
		/// <summary>The display mode to determine fullscreen and external window position.</summary>
		public int DisplayMode
		{
			get { return _DisplayMode.Value; }
			set { _DisplayMode.Value = value; }
		}

		/// <summary>0 = use options default, 1 = to an external display, 2 = to the first external display not already used, 3 = ...</summary>
		public int ExternalScreenMode
		{
			get { return _ExternalScreenMode.Value; }
			set { _ExternalScreenMode.Value = value; }
		}

		/// <summary>The desired external display that a connection should be switched to.</summary>
		public int ExternalScreen
		{
			get { return _ExternalScreen.Value; }
			set { _ExternalScreen.Value = value; }
		}

		/// <summary>OSX Only.</summary>
		public int ExternalScreenOSX
		{
			get { return _ExternalScreenOSX.Value; }
			set { _ExternalScreenOSX.Value = value; }
		}

		/// <summary>Determines if to use remembered coordinates.</summary>
		public int ExternalPositionMode
		{
			get { return _ExternalPositionMode.Value; }
			set { _ExternalPositionMode.Value = value; }
		}

		/// <summary>The top of the saved coordinate.</summary>
		public int ExternalTop
		{
			get { return _ExternalTop.Value; }
			set { _ExternalTop.Value = value; }
		}

		/// <summary>The left of the saved coordinate.</summary>
		public int ExternalLeft
		{
			get { return _ExternalLeft.Value; }
			set { _ExternalLeft.Value = value; }
		}

		/// <summary>The width of the saved coordinate.</summary>
		public int ExternalWidth
		{
			get { return _ExternalWidth.Value; }
			set { _ExternalWidth.Value = value; }
		}

		/// <summary>The height of the saved coordinate.</summary>
		public int ExternalHeight
		{
			get { return _ExternalHeight.Value; }
			set { _ExternalHeight.Value = value; }
		}

		/// <summary>0 = use options default, 1 = maximize this external window, 2 = restore this external window.</summary>
		public int ExternalSizeMode
		{
			get { return _ExternalSizeMode.Value; }
			set { _ExternalSizeMode.Value = value; }
		}

		/// <summary>Stores the window state of a window before maximizing it.</summary>
		public int ExternalPreviousWindowState
		{
			get { return _ExternalPreviousWindowState.Value; }
			set { _ExternalPreviousWindowState.Value = value; }
		}

		/// <summary>Determines if the main window of RAxe should be minimized upon connecting/disconnecting</summary>
		public bool MinimizeMainWindow
		{
			get { return _MinimizeMainWindow.Value; }
			set { _MinimizeMainWindow.Value = value; }
		}

		/// <summary>Determines if the imported size of the rdp window should be kept and no resizing should take place on fullscreen toggle.</summary>
		public bool FixedSize
		{
			get { return _FixedSize.Value; }
			set { _FixedSize.Value = value; }
		}
        #endregion

		#region Public Methods
		/// <summary>Connects to this connection - marks the connection as connected.</summary>
		public void Connect()
		{
			// IsConnected and StartTime are set before the event is raised, so handlers already
			// see the connected state and the start time.
			RoyalEventArgs e = new RoyalEventArgs(this);

			this.IsConnected = true;
			this.StartTime = DateTime.Now;

			Store.RaiseObjectConnected(e);
		}

		/// <summary>Disconnects from this connection - sets the flag IsConnected to false.</summary>
		public void Disconnect()
		{
			RoyalEventArgs e = new RoyalEventArgs(this);
			// EndTime is written before the event is raised, so handlers can work out how long the
			// session lasted from StartTime and EndTime.
			this.IsConnected = false;
			this.EndTime = DateTime.Now;

			Store.RaiseObjectDisconnected(e);
		}
		#endregion

		#region Private Methods
		private void InitializeProperties()
		{
			// Although DashboardUseAppSettings is declared before URI, it sorts first in the
			// Dashboard category with order 5.
			_DashboardUseAppSettings = new RoyalProperty<bool>(this, "DashboardUseAppSettings", false)
				{
					DefaultValue = true,
					Category = "Dashboard",
					FriendlyName = "Use Application Default Setting",
					SortOrder = 005,
					IsCommonField = false,
					IsHiddenProperty = false,
					SkipIsModifiedCheck = false
				};

			_URI = new RoyalProperty<string>(this, "URI", false)
			{
				DefaultValue = string.Empty,
				Category = "General",
				FriendlyName = "URI",
				SortOrder = 100,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_IsConnectionTemplate = new RoyalProperty<bool>(this, "IsConnectionTemplate", false)
			{
				DefaultValue = false,
				Category = "General",
				FriendlyName = "Connection Template",
				SortOrder = 195,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			
			_KeySequenceEnabled = new RoyalProperty<bool>(this, "KeySequenceEnabled", false)
			{
				DefaultValue = false,
				Category = "Key Sequence",
				FriendlyName = "Enabled",
				SortOrder = 100,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_KeySequenceMode = new RoyalProperty<int>(this, "KeySequenceMode", false)
			{
				DefaultValue = 0,
				Category = "Key Sequence",
				FriendlyName = "Key Sequence Mode",
				SortOrder = 110,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_KeySequence = new RoyalProperty<string>(this, "KeySequence", false)
			{
				DefaultValue = string.Empty,
				Category = "Key Sequence",
				FriendlyName = "Key Sequence",
				SortOrder = 120,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_KeySequenceId = new RoyalProperty<Guid>(this, "KeySequenceId", false)
			{
				DefaultValue = Guid.Empty,
				Category = "Key Sequence",
				FriendlyName = "Task ID",
				SortOrder = 130,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			// Both plugin switches default to true, so a new connection uses the application
			// plugin until the user clears this flag and enters a plugin ID.
			_UseGlobalPlugInOSX = new RoyalProperty<bool>(this, "UseGlobalPlugInOSX", false)
			{
				DefaultValue = true,
				Category = "Plugin for OS X",
				FriendlyName = "Use Application Default Setting",
				SortOrder = 105,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_PlugInOSX = new RoyalProperty<string>(this, "PlugInOSX", false)
			{
				DefaultValue = string.Empty,
				Category = "Plugin for OS X",
				FriendlyName = "Plugin ID",
				SortOrder = 110,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_UseGlobalPlugInWin = new RoyalProperty<bool>(this, "UseGlobalPlugInWin", false)
			{
				DefaultValue = true,
				Category = "Plugin for Windows",
				FriendlyName = "Use Application Default Setting",
				SortOrder = 105,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_PlugInWin = new RoyalProperty<string>(this, "PlugInWin", false)
			{
				DefaultValue = string.Empty,
				Category = "Plugin for Windows",
				FriendlyName = "Plugin ID",
				SortOrder = 110,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			// Queue Info

			IsConnecting = false;
			// These queue values are plain properties, not RoyalProperty fields, so they are set
			// here on every construction and are not among the connection's defined properties.
			TempDisplayMode = (int)WindowModes.Embedded;
			TempScreenId = 0;

			_DisplayMode = new RoyalProperty<int>(this, "DisplayMode", false)
			{
				DefaultValue = (int)WindowModes.Embedded,
				Category = "Window Mode",
				FriendlyName = "Window Mode",
				SortOrder = 010,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_ExternalScreenMode = new RoyalProperty<int>(this, "ExternalScreenMode", false)
			{
				DefaultValue = 0,
				Category = "Window Mode",
				FriendlyName = "External Screen Mode",
				SortOrder = 020,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_ExternalScreen = new RoyalProperty<int>(this, "ExternalScreen", false)
			{
				DefaultValue = 0,
				Category = "Window Mode",
				FriendlyName = "External Screen",
				SortOrder = 030,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_ExternalScreenOSX = new RoyalProperty<int>(this, "ExternalScreenOSX", false)
			{
				DefaultValue = 0,
				Category = "Window Mode",
				FriendlyName = "External Screen (OS X)",
				SortOrder = 035,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_ExternalPositionMode = new RoyalProperty<int>(this, "ExternalPositionMode", false)
			{
				DefaultValue = 0,
				Category = "Window Mode",
				FriendlyName = "External Position Mode",
				SortOrder = 040,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			// The saved window coordinates are set with SkipIsModifiedCheck, so moving or resizing
			// an external window does not trip the modified check.
			_ExternalTop = new RoyalProperty<int>(this, "ExternalTop", false)
			{
				DefaultValue = 0,
				Category = "Window Mode",
				FriendlyName = "External Window Top Position",
				SortOrder = 050,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = true
			};

			_ExternalLeft = new RoyalProperty<int>(this, "ExternalLeft", false)
			{
				DefaultValue = 0,
				Category = "Window Mode",
				FriendlyName = "External Window Left Position",
				SortOrder = 060,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = true
			};

			_ExternalWidth = new RoyalProperty<int>(this, "ExternalWidth", false)
			{
				DefaultValue = 0,
				Category = "Window Mode",
				FriendlyName = "External Window Width",
				SortOrder = 070,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = true
			};

			_ExternalHeight = new RoyalProperty<int>(this, "ExternalHeight", false)
			{
				DefaultValue = 0,
				Category = "Window Mode",
				FriendlyName = "External Window Height",
				SortOrder = 080,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = true
			};

			_ExternalSizeMode = new RoyalProperty<int>(this, "ExternalSizeMode", false)
			{
				DefaultValue = 0,
				Category = "Window Mode",
				FriendlyName = "External Window Size Mode",
				SortOrder = 090,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			// This value is hidden from the user and excluded from the modified check. It only
			// keeps the window state from before a maximize so that it can be restored.
			_ExternalPreviousWindowState = new RoyalProperty<int>(this, "ExternalPreviousWindowState", false)
			{
				DefaultValue = 0,
				Category = "Window Mode",
				FriendlyName = "Previous Window State",
				SortOrder = 100,
				IsCommonField = false,
				IsHiddenProperty = true,
				SkipIsModifiedCheck = true
			};

			_MinimizeMainWindow = new RoyalProperty<bool>(this, "MinimizeMainWindow", false)
			{
				DefaultValue = false,
				Category = "Window Mode",
				FriendlyName = "Minimize Main Window",
				SortOrder = 110,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_FixedSize = new RoyalProperty<bool>(this, "FixedSize", false)
			{
				DefaultValue = false,
				Category = "Window Mode",
				FriendlyName = "Fixed Size",
				SortOrder = 120,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
		}
		#endregion
	}
}
