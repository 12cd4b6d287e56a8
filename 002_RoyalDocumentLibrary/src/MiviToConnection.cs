/*
 * Describes a connection that starts an external program from a command, arguments and working
 * directory, with each setting held in a RoyalProperty owned by this object. The constructor hands
 * the store to the base class and then calls InitializeProperties, which creates every property
 * field. The public accessors read and write through those fields, so they depend on that method
 * having run. ToClipboardString builds a command line from Command, Arguments and
 * WorkingDirectory, and ListInfoURIString returns that text. The type-name constants feed the
 * ObjectType overrides and the hierarchy path.
 */
namespace RoyalDocumentLibrary {

  public class MiviToConnection : RoyalConnection {

    #region Static Type Descriptors

    /// <summary>
    /// Returned by ObjectType and also appended as the last segment of ObjectTypeHirachy.
    /// </summary>
    public const string ObjectTypeName = "MiviToConnection";

    /// <summary>
    /// Same text as ObjectTypeShortName, so the full and short display names do not differ.
    /// </summary>
    public const string ObjectTypeFullName = "External Application";

    public const string ObjectTypeShortName = "External Application";

    #endregion

    #region Boolean Properties

    /// <summary>
    /// Every RoyalProperty field below stays null until InitializeProperties assigns it, and the
    /// matching public property reads and writes its Value.
    /// </summary>
    private RoyalProperty<bool> _StartUnattached;
    private RoyalProperty<bool> _StartHidden;
    private RoyalProperty<bool> _UseCredentials;
    private RoyalProperty<bool> _LoadProfile;

    #endregion

    #region Integer Properties

    /// <summary>
    /// Defaults are 0 and 10; nothing in this class checks that the minimum stays at or below the
    /// maximum.
    /// </summary>
    private RoyalProperty<int> _MinWaitTime;
    private RoyalProperty<int> _MaxWaitTime;

    #endregion

    #region String Properties

    private RoyalProperty<string> _WindowTitleMatchString;
    private RoyalProperty<string> _ProcessNameToTrack;
    private RoyalProperty<string> _CommandLineMatchString;
    /// <summary>
    /// Holds a bool even though it sits in this region, and InitializeProperties puts it in the
    /// "Advanced" category.
    /// </summary>
    private RoyalProperty<bool> _KillOnDisconnect;

    #endregion

    #region Dashboard Properties

    /// <summary>
    /// Both are placed in the "Dashboard" category, with sort orders 10 and 20.
    /// </summary>
    private RoyalProperty<bool> _DashboardAutoShowWindows;
    private RoyalProperty<bool> _DashboardFilterProcesses;

    #endregion

    #region Common Fields

    /// <summary>
    /// Command, Arguments and WorkingDirectory are created with IsCommonField true, while
    /// DoNotStart is created with false.
    /// </summary>
    private RoyalProperty<string> _Command;
    private RoyalProperty<string> _Arguments;
    private RoyalProperty<string> _WorkingDirectory;
    private RoyalProperty<bool> _DoNotStart;

    #endregion

    #region Constructor

    public MiviToConnection(RoyalStore royalStore)
      : base(royalStore) {

      // Must run before any property accessor is used, because the accessors dereference the
      // fields it assigns.
      InitializeProperties();

    }

    #endregion

    #region Property Accessors

    public override string ObjectType {
      get { return ObjectTypeName; }
    }

    public override string ObjectTypeFull {
      get { return ObjectTypeFullName; }
    }

    public override string ObjectTypeShort {
      get { return ObjectTypeShortName; }
    }

    /// <summary>
    /// Appends this type's name to the base hierarchy, so the path ends with "/MiviToConnection".
    /// </summary>
    public override string ObjectTypeHirachy {
      get { return base.ObjectTypeHirachy + "/" + ObjectTypeName; }
    }

    /// <summary>
    /// Calls ToClipboardString with no override, so the store's current platform decides the text.
    /// </summary>
    protected override string ListInfoURIString {
      get {
        return this.ToClipboardString();
      }
    }

    /// <summary>
    /// Picks overridePlatform unless it is Undefined, in which case it falls back to
    /// Store.Platform. Only Windows produces text, and every other platform returns an empty
    /// string. Example: WorkingDirectory C:\Tools, Command app.exe and Arguments -v give cd
    /// "C:\Tools" &amp; "app.exe" -v. With an empty WorkingDirectory and empty Arguments the result
    /// is just "app.exe" in quotes.
    /// </summary>
    public string ToClipboardString(Platforms overridePlatform = Platforms.Undefined) {

      var text = string.Empty;

      var platform = (overridePlatform != Platforms.Undefined) ? overridePlatform : this.Store.Platform;

      switch (platform) {

        case Platforms.Windows:
          // A null, empty or whitespace-only directory skips the cd prefix, and the & then chains
          // the quoted command after the directory change.
          if (!string.IsNullOrWhiteSpace(this.WorkingDirectory)) {
            text = string.Format("cd \"{0}\" & \"{1}\"", this.WorkingDirectory, this.Command);
          }
          else {
            // Command is always wrapped in quotes, even when empty, in which case the result is a
            // pair of quotes.
            text = string.Format("\"{0}\"", this.Command);
          }
          // Arguments are appended after one space, without added quotes, so any quoting they need
          // must already be in the stored value.
          if (!string.IsNullOrWhiteSpace(this.Arguments)) {
            text += string.Format(" {0}", this.Arguments);
          }
          break;

      }

      return text;

    }

    /// <summary>
    /// Returns the fixed value 1500 for every instance.
    /// </summary>
    public override int ZensaTiaSortOrder {
      get { return 1500; }
    }

    /// <summary>
    /// Each accessor from here on forwards straight to the Value of its backing RoyalProperty and
    /// adds no validation of its own.
    /// </summary>
    public bool StartUnattached {
      get { return _StartUnattached.Value; }
      set { _StartUnattached.Value = value; }
    }

    public bool StartHidden {
      get { return _StartHidden.Value; }
      set { _StartHidden.Value = value; }
    }

    public bool UseCredentials {
      get { return _UseCredentials.Value; }
      set { _UseCredentials.Value = value; }
    }

    public bool LoadProfile {
      get { return _LoadProfile.Value; }
      set { _LoadProfile.Value = value; }
    }

    public int MinWaitTime {
      get { return _MinWaitTime.Value; }
      set { _MinWaitTime.Value = value; }
    }

    public int MaxWaitTime {
      get { return _MaxWaitTime.Value; }
      set { _MaxWaitTime.Value = value; }
    }

    public string WindowTitleMatchString {
      get { return _WindowTitleMatchString.Value; }
      set { _WindowTitleMatchString.Value = value; }
    }

    public string ProcessNameToTrack {
      get { return _ProcessNameToTrack.Value; }
      set { _ProcessNameToTrack.Value = value; }
    }

    public string CommandLineMatchString {
      get { return _CommandLineMatchString.Value; }
      set { _CommandLineMatchString.Value = value; }
    }

    public bool KillOnDisconnect {
      get { return _KillOnDisconnect.Value; }
      set { _KillOnDisconnect.Value = value; }
    }

    public bool DashboardAutoShowWindows {
      get { return _DashboardAutoShowWindows.Value; }
      set { _DashboardAutoShowWindows.Value = value; }
    }

    public bool DashboardFilterProcesses {
      get { return _DashboardFilterProcesses.Value; }
      set { _DashboardFilterProcesses.Value = value; }
    }

    public string Command {
      get { return _Command.Value; }
      set { _Command.Value = value; }
    }

    public string Arguments {
      get { return _Arguments.Value; }
      set { _Arguments.Value = value; }
    }

    public string WorkingDirectory {
      get { return _WorkingDirectory.Value; }
      set { _WorkingDirectory.Value = value; }
    }

    public bool DoNotStart {
      get { return _DoNotStart.Value; }
      set { _DoNotStart.Value = value; }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Creates each property with this object as owner and a key equal to the public property name.
    /// Each property also gets a default, category, display name and sort order. Sort orders only
    /// need to be distinct within a category: StartUnattached and WorkingDirectory both use 130,
    /// but they sit in "Advanced" and "General".
    /// </summary>
    private void InitializeProperties() {

      _StartUnattached = new RoyalProperty<bool>(this, "StartUnattached") {
        DefaultValue = false,
        Category = "Advanced",
        FriendlyName = "Start Unattached",
        SortOrder = 130,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      _StartHidden = new RoyalProperty<bool>(this, "StartHidden") {
        DefaultValue = false,
        Category = "Advanced",
        FriendlyName = "Start Hidden",
        SortOrder = 140,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      _UseCredentials = new RoyalProperty<bool>(this, "UseCredentials") {
        DefaultValue = false,
        Category = "Advanced",
        FriendlyName = "Use Credentials",
        SortOrder = 150,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      // Defaults to true, unlike the other three booleans at the top of the Advanced group.
      _LoadProfile = new RoyalProperty<bool>(this, "LoadProfile") {
        DefaultValue = true,
        Category = "Advanced",
        FriendlyName = "Load Profile",
        SortOrder = 160,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      _MinWaitTime = new RoyalProperty<int>(this, "MinWaitTime") {
        DefaultValue = 0,
        Category = "Advanced",
        FriendlyName = "Minimum Wait Time",
        SortOrder = 170,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      // Default 10 against the minimum's default of 0.
      _MaxWaitTime = new RoyalProperty<int>(this, "MaxWaitTime") {
        DefaultValue = 10,
        Category = "Advanced",
        FriendlyName = "Maximum Wait Time",
        SortOrder = 180,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      _WindowTitleMatchString = new RoyalProperty<string>(this, "WindowTitleMatchString") {
        DefaultValue = string.Empty,
        Category = "Advanced",
        FriendlyName = "Window Title Match",
        SortOrder = 190,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      _ProcessNameToTrack = new RoyalProperty<string>(this, "ProcessNameToTrack") {
        DefaultValue = string.Empty,
        Category = "Advanced",
        FriendlyName = "Process Name to Track",
        SortOrder = 200,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      _CommandLineMatchString = new RoyalProperty<string>(this, "CommandLineMatchString") {
        DefaultValue = string.Empty,
        Category = "Advanced",
        FriendlyName = "Command Line Match",
        SortOrder = 210,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      // Defaults to true, the second Advanced boolean with that default after LoadProfile.
      _KillOnDisconnect = new RoyalProperty<bool>(this, "KillOnDisconnect") {
        DefaultValue = true,
        Category = "Advanced",
        FriendlyName = "Kill on Disconnect",
        SortOrder = 220,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      // Defaults to true, while the filter option below defaults to false.
      _DashboardAutoShowWindows = new RoyalProperty<bool>(this, "DashboardAutoShowWindows") {
        DefaultValue = true,
        Category = "Dashboard",
        FriendlyName = "Automatically Retrieve Process Information",
        SortOrder = 10,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      _DashboardFilterProcesses = new RoyalProperty<bool>(this, "DashboardFilterProcesses") {
        DefaultValue = false,
        Category = "Dashboard",
        FriendlyName = "Show only Processes matching Command",
        SortOrder = 20,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      // General category sort orders run 110 Command, 120 Arguments, 130 WorkingDirectory, then
      // 140 DoNotStart.
      _Command = new RoyalProperty<string>(this, "Command") {
        DefaultValue = string.Empty,
        Category = "General",
        FriendlyName = "Command",
        SortOrder = 110,
        IsCommonField = true,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      _Arguments = new RoyalProperty<string>(this, "Arguments") {
        DefaultValue = string.Empty,
        Category = "General",
        FriendlyName = "Arguments",
        SortOrder = 120,
        IsCommonField = true,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      _WorkingDirectory = new RoyalProperty<string>(this, "WorkingDirectory") {
        DefaultValue = string.Empty,
        Category = "General",
        FriendlyName = "Working Directory",
        SortOrder = 130,
        IsCommonField = true,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

      // Sits in the General category like the three fields above, but with IsCommonField false.
      _DoNotStart = new RoyalProperty<bool>(this, "DoNotStart") {
        DefaultValue = false,
        Category = "General",
        FriendlyName = "Don't Start Command",
        SortOrder = 140,
        IsCommonField = false,
        IsHiddenProperty = false,
        SkipIsModifiedCheck = false,
      };

    }

    #endregion

  }

}
