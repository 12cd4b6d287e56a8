/*
 * Sets how a RoyalDocument is written on save by mapping RoyalDocumentType to RoyalSaveOption:
 * Merge becomes AlwaysMergeFileOnSave and OverWrite becomes AlwaysOverwriteFileOnSave. It is the
 * reverse of Get-RoyalDocumentType. Any other Type value leaves SaveOption unchanged. Nothing is
 * written to the pipeline, and the change stays in memory until the document is saved.
 */
using System;
using System.Management.Automation;

namespace RoyalDocument.PowerShell
{
    [Cmdlet(VerbsCommon.Set, GlobalConstants.CMDLET_ROYALDOCUMENTTYPE, ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
    public class SetRoyalDocumentTypeCmdLet : PSCmdlet
    {
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalDocumentLibrary.RoyalDocument Document { get; set; }

        [Parameter(Position = 1, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalDocumentType Type { get; set; }


        protected override void ProcessRecord()
        {
            string actiondescription =
				string.Format("The {0} of '{1}' will be set to {2}.", GlobalConstants.CMDLET_ROYALDOCUMENTTYPE, Document.Name, Type);
            string confirmation = "";
            string caption = "Setting " + GlobalConstants.CMDLET_ROYALDOCUMENTTYPE;

            if (ShouldProcess(actiondescription, confirmation, caption))
            {
                try
				{
                    if (Type == RoyalDocumentType.Merge)
                    {
                        Document.SaveOption = RoyalDocumentLibrary.RoyalSaveOption.AlwaysMergeFileOnSave;                        
                        // Returning here only skips the OverWrite check; the two values exclude
                        // each other, so the result is the same as falling through.
                        return;
                    }
                    if (Type == RoyalDocumentType.OverWrite)
                    {
                        Document.SaveOption = RoyalDocumentLibrary.RoyalSaveOption.AlwaysOverwriteFileOnSave;
                    }
                }
                catch (Exception e)
                {
                    WriteError(
                        new ErrorRecord(e,
                        string.Format("An exception happened while setting the RoyalDocumentType: {0}", e.ToString()),
                        ErrorCategory.InvalidOperation,
                        e));
                }
            }
        }
    }
}
