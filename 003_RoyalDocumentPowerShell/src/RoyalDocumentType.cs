/*
 * Two named values: OverWrite is 1 and Merge is 2, and no member is 0.
 */
namespace RoyalDocument.PowerShell {

    public enum RoyalDocumentType
    {
        OverWrite = 1,
        Merge = 2,
    }
}
