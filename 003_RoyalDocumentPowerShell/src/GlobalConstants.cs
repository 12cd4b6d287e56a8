/*
 * Holds the nouns used in this module's Cmdlet attributes and messages, so each cmdlet spells its
 * noun the same way.
 */
namespace RoyalDocument.PowerShell
{
    public class GlobalConstants
    {
        public const int ROYALSTOREVERSION = 2;

        /// <summary>
        /// Changing one of these renames every cmdlet built on it, such as New-RoyalDocument, and
        /// scripts calling the old name stop working.
        /// </summary>
        public const string CMDLET_ROYALSTORE = "RoyalStore";
        public const string CMDLET_ROYALDOCUMENT = "RoyalDocument";
        public const string CMDLET_ROYALDOCUMENTPASSWORD = "RoyalDocumentPassword";
        public const string CMDLET_ROYALDOCUMENTTYPE = "RoyalDocumentType";
        public const string CMDLET_ROYALOBJECT = "RoyalObject";
        public const string CMDLET_ROYALOBJECTS = "RoyalObjects";
        public const string CMDLET_ROYALOBJECTVALUE = "RoyalObjectValue";
        public const string CMDLET_ROYALPROPERTYHELP = "RoyalPropertyHelp";
    }
}
