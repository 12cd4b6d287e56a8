/*
 * Reports a RoyalDocument's save behaviour as the name of the matching RoyalDocumentType, Merge or
 * OverWrite, and is the reverse of Set-RoyalDocumentType.
 */
using System.Management.Automation;

namespace RoyalDocument.PowerShell
{
    [Cmdlet(VerbsCommon.Get, GlobalConstants.CMDLET_ROYALDOCUMENTTYPE, ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = true)]
    public class GetRoyalDocumentTypeCmdLet : PSCmdlet
    {
		[Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
		public RoyalDocumentLibrary.RoyalDocument Document { get; set; }

        protected override void ProcessRecord()
        {
			// Any SaveOption other than the two checked yields an empty string rather than an
			// error.
			string ret = "";
			if (Document.SaveOption == RoyalDocumentLibrary.RoyalSaveOption.AlwaysMergeFileOnSave)
			ret = RoyalDocumentType.Merge.ToString();
			if (Document.SaveOption == RoyalDocumentLibrary.RoyalSaveOption.AlwaysOverwriteFileOnSave)
				ret = RoyalDocumentType.OverWrite.ToString();

			WriteObject(ret);
        }

    }
}
