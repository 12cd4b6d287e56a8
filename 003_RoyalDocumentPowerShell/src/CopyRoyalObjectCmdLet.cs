using System;
using System.Management.Automation;
using RoyalDocumentLibrary;

namespace RoyalDocument.PowerShell
{
    /// <summary>
    /// Declares Copy-RoyalObject. The original stays where it is and a duplicate is added to the
    /// target folder.
    /// </summary>
    [Cmdlet(VerbsCommon.Copy, "RoyalObject", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
    public class CopyRoyalObjectCmdLet : PSCmdlet
    {
        [Parameter(Position=0,
        Mandatory = true,
        ValueFromPipeline = true,
        ValueFromPipelineByPropertyName = true,
        HelpMessage = "The Object that should be copied.")]
        public RoyalObject Object { get; set; }

        [Parameter(Position=1,
        Mandatory = true,
        ValueFromPipeline = true,
        ValueFromPipelineByPropertyName = true,
        HelpMessage = "The Folder where to copy the Object")]
        public RoyalFolder TargetFolder { get; set; }

        // The ProcessRecord method is used to process input record
        protected override void ProcessRecord()
        {
            // We construct the warning messages that will let the user 
            // confirm that the Record should be copied
            var description = string.Format("{0} {1} will be copied to {2}.",
                "RoyalObject", Object.Name, TargetFolder.Name);
            var warning = "";
            // The caption reads the same as in the move cmdlet, so the confirmation prompt says
            // "Moving" even for a copy.
            var caption = "Moving an Object";

            // Here we check if ShouldProcess is true
            if (ShouldProcess(description, warning, caption))
            {
                // The true argument is passed to DuplicateObject, and only the duplicate is added
                // below, so the source object keeps its place.
                RoyalBase rb = Object.DuplicateObject(true);
                // Guid.Empty and the two flags are passed as they stand; the duplicate goes into
                // TargetFolder.
                TargetFolder.Add(rb, Guid.Empty, false, true);
                WriteObject(true);
            }
            else
            {
                // return false
                WriteObject(false);
            }
        }
    }
}
