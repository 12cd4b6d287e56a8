using System.Management.Automation;
using RoyalDocumentLibrary;

namespace RoyalDocument.PowerShell
{
    /// <summary>
    /// Declares Move-RoyalObject. With SupportsShouldProcess the cmdlet accepts -WhatIf and
    /// -Confirm, and ConfirmImpact Low means a prompt appears only when $ConfirmPreference is Low.
    /// </summary>
    [Cmdlet(VerbsCommon.Move, "RoyalObject", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
    public class MoveRoyalObjectCmdLet : PSCmdlet
    {
        [Parameter(Position=0,
        Mandatory = true,
        ValueFromPipeline = true,
        ValueFromPipelineByPropertyName = true,
        HelpMessage = "The Object that should be moved.")]
        public RoyalObject Object { get; set; }

        [Parameter(Position=1,
        Mandatory = true,
        ValueFromPipeline = true,
        ValueFromPipelineByPropertyName = true,
        HelpMessage = "The Folder where to move the Object")]
        public RoyalFolder TargetFolder { get; set; }

        // The ProcessRecord method is used to process input record
        protected override void ProcessRecord()
        {
            // We construct the warning messages that will let the user 
            // confirm that the Record should be moved
            var description = string.Format("{0} {1} will be moved to {2}.",
                "RoyalObject", Object.Name, TargetFolder.Name);
            var warning = "";
            // The warning is left empty because a single object move needs no extra caution text
            // in the confirmation prompt.
            var caption = "Moving an Object";

            // Here we check if ShouldProcess is true
            if (ShouldProcess(description, warning, caption))
            {
                // The move goes through the store that owns the object rather than through the
                // target folder.
                Object.Store.MoveTo(Object, TargetFolder);
                // Writes true for every object moved, so a pipeline of several objects yields one
                // boolean per object.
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
