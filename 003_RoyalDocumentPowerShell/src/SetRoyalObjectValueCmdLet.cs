/*
 * Cmdlet that sets a named property on a RoyalBase after ShouldProcess confirmation. If the set
 * succeeds, the changed object is written. If SetPropertyValue returns false, an error is written
 * and no object. If confirmation is declined, for example under -WhatIf, false is written. Callers
 * can therefore receive the object, nothing, or false.
 */
using System;
using System.Management.Automation;
using RoyalDocumentLibrary;

namespace RoyalDocument.PowerShell
{
    [Cmdlet(VerbsCommon.Set, "RoyalObjectValue", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
    public class SetRoyalObjectValueCmdLet : PSCmdlet
    {
        /// <summary>
        /// Typed as RoyalBase, so items written by Get-RoyalObject, which come from
        /// List&lt;RoyalBase&gt;, can be piped in directly.
        /// </summary>
        [Parameter(Position=0,
        Mandatory = true,
        ValueFromPipeline = true,
        ValueFromPipelineByPropertyName = true,
        HelpMessage = "The Object that should be copied.")]
        public RoyalBase Object { get; set; }

        [Parameter(Position=1,
        Mandatory = true,
        ValueFromPipeline = true,
        ValueFromPipelineByPropertyName = true,
        HelpMessage = "The property that should bet set.")]
        public string Property { get; set; }

        /// <summary>
        /// Passed to SetPropertyValue unchanged; any conversion to the property's type is left to
        /// that method.
        /// </summary>
        [Parameter(Position=2,
        Mandatory = true,
        ValueFromPipeline = true,
        ValueFromPipelineByPropertyName = true,
        HelpMessage = "The vlaue the Property should get.")]
        public Object Value { get; set; }

        // The ProcessRecord method is used to process input record
        protected override void ProcessRecord()
        {
            // We construct the warning messages that will let the user 
            // confirm that the property should be set
            var description = string.Format("The property {0} of {1} will be set to {2}.",
                Property ,Object, Value);
            var warning = "";
            var caption = "Setting an Object Property";
            
            
            // Here we check if ShouldProcess is true
            if (ShouldProcess(description, warning, caption))
            {
                
                // SetPropertyValue reports failure by returning false rather than by throwing, and
                // that result picks between writing the object and writing an error.
                if(Object.SetPropertyValue(Property,Value))
                    WriteObject(Object);
                else
                {
                    // The message includes both the rejected value and the property name, so it
                    // can be matched to its input record.
                    Exception ex = new Exception(string.Format("An error occurred while setting '{0}' for property '{1}'",Value,Property));
                    WriteError(new ErrorRecord(ex, "", 
                    ErrorCategory.InvalidOperation, ex));
                }
                    
            }
            else
            {
                // return false
                WriteObject(false);
            }
        }
    }
}
