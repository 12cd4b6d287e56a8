/*
 * Closes a RoyalDocument through its own Store after a ShouldProcess check, and guards unsaved
 * changes. An unmodified document, or a modified one with -Force, is closed at once. A modified
 * document without -Force is closed only if the user accepts a ShouldContinue prompt; otherwise a
 * verbose message reports that it stayed open. Any exception from closing becomes a
 * non-terminating error, so one failing document in a pipeline does not stop the rest.
 */
using System;
using System.Management.Automation;
using RoyalDocumentLibrary;

namespace RoyalDocument.PowerShell
{
    [Cmdlet(VerbsCommon.Close, GlobalConstants.CMDLET_ROYALDOCUMENT, ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
    public class CloseRoyalDocumentCmdLet : PSCmdlet
    {
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalDocumentLibrary.RoyalDocument Document { get; set; }

        [Parameter(Position = 1, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
		public SwitchParameter Force { get; set; }

        protected override void ProcessRecord()
        {
            
            string actiondescription =
				string.Format("The {0} '{1}' will be closed.", GlobalConstants.CMDLET_ROYALDOCUMENT, Document.Name);
            string confirmation = "";
            string caption = "Closing " + GlobalConstants.CMDLET_ROYALDOCUMENT;

            // With -WhatIf nothing below runs. Because ConfirmImpact is Low, a confirm prompt
            // appears only with -Confirm or when $ConfirmPreference is Low.
            if (ShouldProcess(actiondescription, confirmation, caption))
            {
                string questiontext = string.Format("Are you sure to close the {0} '{1}' without saving the changes?", GlobalConstants.CMDLET_ROYALDOCUMENT, Document.Name);
                try
                {
                    if ((Document.IsModified() == false) || ((Document.IsModified() == true) && Force))
                    {
                        Document.Store.CloseDocument(Document, false);
                    }
                    if (Document.IsModified() && !Force)
                    {
                        // ShouldContinue asks whatever -Confirm or $ConfirmPreference say, so this
                        // question appears for every modified document closed without -Force.
                        if (ShouldContinue(questiontext, caption))
                        {
                            Document.Store.CloseDocument(Document, false);
                        }
                        else
                        {
                            WriteVerbose(string.Format("{0} '{1}' was not closed due to changes.", GlobalConstants.CMDLET_ROYALDOCUMENT, Document.Name));
                        }
                    }
                }
                catch (Exception e)
                {
                    WriteError(
                         new ErrorRecord(e,
                         string.Format("An exception happened while closing document {0}: {1}", Document.Name, e.ToString()),
                         ErrorCategory.InvalidOperation,
                         e));
                }                
            } 
        }
    }
}
