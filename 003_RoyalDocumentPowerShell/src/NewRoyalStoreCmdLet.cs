using System;
using System.Management.Automation;
using RoyalDocumentLibrary;

namespace RoyalDocument.PowerShell
{
    /// <summary>
    /// Declares New-RoyalStore. It creates an in-memory store only; nothing is written to disk
    /// here.
    /// </summary>
    [Cmdlet(VerbsCommon.New, "RoyalStore", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = true)]
    public class NewRoyalStoreCmdLet : PSCmdlet
    {
        [Parameter(
            Mandatory = true,
            ValueFromPipeline = true,
            ValueFromPipelineByPropertyName = true
        )]
        public string UserName { get; set; }

        // The ProcessRecord method is used to process input record
        protected override void ProcessRecord()
        {
            // We construct the warning messages that will let the user 
            // confirm that the store should be created
            var description = string.Format("A new RoyalStore with the Username {0} will be created.",
                UserName);
            var warning = "";
            var caption = "Creating a new RoyalStore";

            // Here we check if ShouldProcess is true
            if (ShouldProcess(description, warning, caption))
            {
                try {
                // The store is built with an empty second argument, Android as the platform, both
                // security interfaces and the value 2. Only UserName comes from the caller.
                RoyalStore outputStore = new RoyalStore(UserName, string.Empty,
                    Platforms.Android, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2, null);
                WriteObject(outputStore);
                }catch(Exception ex) {
                    // The exception text is used as the error id, which makes the id differ on
                    // every failure.
                    WriteError(new ErrorRecord(ex, string.Format("An exception happened while creating a new Royal Store: {0}",ex), 
                        ErrorCategory.InvalidOperation, ex));
                }
            }
        }
    }
}
