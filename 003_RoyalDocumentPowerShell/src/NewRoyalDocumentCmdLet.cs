/*
 * Creates an empty RoyalDocument in the given RoyalStore after a ShouldProcess check, sets its
 * Name and FileName, and writes it to the pipeline. Exceptions become non-terminating errors.
 */
using System;
using System.Management.Automation;
using RoyalDocumentLibrary;

namespace RoyalDocument.PowerShell
{
    [Cmdlet(VerbsCommon.New, GlobalConstants.CMDLET_ROYALDOCUMENT, ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
    public class NewRoyalDocumentCmdLet : PSCmdlet
    {
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalStore Store { get; set; }

        [Parameter(Position = 1, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public String Name { get; set; }

        [Parameter(Position = 2, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public String FileName { get; set; }


        protected override void ProcessRecord(){           
            // The placeholders are out of order: {3} is the noun, {0} the Name, {1} the FileName
            // and {2} the Store, shown through its ToString.
            string actiondescription =
                string.Format("A new {3} with the Name {0} and FileName {1} will be created and assigned with RoyalStore {2}.", this.Name, this.FileName, this.Store, GlobalConstants.CMDLET_ROYALDOCUMENT);
            string confirmation = "";
            string caption = "Creating a new " + GlobalConstants.CMDLET_ROYALDOCUMENT;

            if (ShouldProcess(actiondescription, confirmation, caption))
            {
                try
                {
                    RoyalDocumentLibrary.RoyalDocument newdoc = Store.CreateNewDocument(false, true, true);
                    newdoc.Name = Name;
                    // FileName is only recorded here and no file is written. Saving happens later,
                    // for example with Out-RoyalDocument, which resolves a relative name against
                    // the current location.
                    newdoc.FileName = FileName;
                    WriteObject(newdoc);				
                }
                catch (Exception e)
                {
                    WriteError(
                        new ErrorRecord(e,
                        string.Format("An exception happened while creating a new {1}: {0}", e.ToString(), GlobalConstants.CMDLET_ROYALDOCUMENT),
                        ErrorCategory.InvalidOperation,
                        e));
                }
            }
		}
    }
}
