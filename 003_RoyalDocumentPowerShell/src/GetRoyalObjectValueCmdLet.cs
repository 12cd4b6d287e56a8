/*
 * Cmdlet that reads one named property from a RoyalObject and writes its value to the pipeline.
 * Any exception from the lookup becomes a non-terminating error, so later pipeline records still
 * run.
 */
using System;
using System.Management.Automation;
using RoyalDocumentLibrary;

namespace RoyalDocument.PowerShell
{
    [Cmdlet(VerbsCommon.Get, "RoyalObjectValue", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = true)]
    public class GetRoyalObjectValueCmdLet : PSCmdlet {
        [Parameter(Position=0,
        Mandatory = true,
        ValueFromPipeline = true,
        ValueFromPipelineByPropertyName = true,
        HelpMessage = "The Object that should be queried.")]
        public RoyalObject Object { get; set; }

        [Parameter(Position=1,
        Mandatory = true,
        ValueFromPipeline = true,
        ValueFromPipelineByPropertyName = true,
        HelpMessage = "The property that should bet returned.")]
        public string Property { get; set; }

        // The ProcessRecord method is used to process input record
        protected override void ProcessRecord()
        {
            try {
                // The value is requested as object with null as the second argument, and it is
                // written exactly as returned.
                object value = Object.GetPropertyValue<object>(Property,null);
                WriteObject(value);
            }
            catch(Exception ex) {
                WriteError(new ErrorRecord(ex, "", 
                    ErrorCategory.InvalidOperation, ex));
            }
        }
    }
}
