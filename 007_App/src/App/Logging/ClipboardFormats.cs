namespace App.Logging
{
    internal class ClipboardFormats
    {
        /// <summary>
        /// This is a named clipboard format string used to look up a registered format id.
        /// </summary>
        public const string DsSelectionListFormat = "CFSTR_DSOP_DS_SELECTION_LIST";
    }
}
