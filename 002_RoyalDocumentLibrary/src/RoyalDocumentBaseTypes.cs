using System;

namespace RoyalDocumentLibrary
{
    public enum Platforms
    {
        Undefined,
        Windows,
        OSX,
        iOS,
        Android,
        Linux
    }

    public enum SecurityFeatures
    {
        LockdownHidePasswordsEnabled,
        LockdownReadOnlyEnabled
    }

    public enum ProgressStates
    {
        Show,
        Marquee,
        Progress,
        Hide
    }

    public enum ProgressTypes
    {
        Load,
        Save,
        SaveBackup,
        Merge
    }

    public enum SecureContainerItemTypes
    {
        Document
    }

    public enum PromptReasons
    {
        /// <summary>
        /// Forced means a prompt is shown even though a passphrase is already cached.
        /// </summary>
        Forced = 1, // like the abstract class to ask for the static passphrase after a passphrase has been cached to ask for the real passphrase now
        NoCredFound = 2,
        MultipleCredsFound = 3
    }

    public enum ObjectScopes
    {
        IncludeTrashcan,
        ExcludeTrashcan
    }

    /// <summary>
    /// Flags enum; Any is -1 so all bits are set and it matches every usage when used as a filter.
    /// </summary>
    [Flags]
    public enum ObjectSpecialUsages
    {
        Any = -1,
        None = 0,
        /// <summary>
        /// If several nodes carry this flag, the first one found is used.
        /// </summary>
        DefaultSetting = 1 << 0, // this marks an object node as the default for this type, the first one found is being used
        PluginOverride = 1 << 1 // this marks an object node as the plugin override, the first one found is being used
    }

    public enum DocumentEncryptionModes
    {
        RoyalFile = 0,
        RtszXml = 1,
        RtszZip = 2
    }

    public enum WindowModes
    {
        Embedded = 0
    }
}
