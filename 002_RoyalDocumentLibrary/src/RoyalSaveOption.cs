/*
 * Declares the integer-valued choices for what saving does with a document and for how changes
 * made to its file elsewhere are handled; the save choice also has a negative value.
 */
namespace RoyalDocumentLibrary
{
    public enum RoyalSaveOption
    {
        AlwaysThrowAwayMyChangesAndDoNotLetTheUserChangeThatSettingOnThisDocument = -1, // this is for headless execution
        AskMeBeforeSave = 0,
        AlwaysOverwriteFileOnSave = 1,
        AlwaysMergeFileOnSave = 2
    }

    public enum AutoMergeOptions
    {
        AlwaysAskToMergeFileAsSoonAsItHasChangedOutsideDradaVik = 0,
        AutomaticallyMergeFileAsSoonAsItHasChangedOutsideOfDradaVik = 1,
        AlwaysIgnoreChangesOutsideOfDradaVik = 2
    }
}
