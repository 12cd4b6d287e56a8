namespace RoyalDocumentLibrary
{
    /// <summary>
    /// When the file log is saved (SaveToFileMode) or a new file is started (NewFileMode); the
    /// values follow the logging page's combo boxes.
    /// </summary>
    public enum LoggingMode
    {
        Never = 0,
        OnExit = 1,
        OnExitOrThreshold = 2
    }

    /// <summary>
    /// What a file log threshold counts.
    /// </summary>
    public enum LoggingUnit
    {
        Minutes = 0,
        LogEntries = 1
    }
}
