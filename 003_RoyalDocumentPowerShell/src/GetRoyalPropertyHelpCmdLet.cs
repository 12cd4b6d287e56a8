/*
 * Lists property definitions from RoyalPropertyDefinitions as PropertyModel objects. Optional
 * substring filters on name, category and type narrow the list; filters left unset are skipped,
 * and the ones set combine with AND. Results come out sorted by class, then category, then name.
 * Errors become non-terminating errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using RoyalDocumentLibrary;
using DallaRex.PowerShell;

namespace RoyalDocument.PowerShell
{
    [Cmdlet(VerbsCommon.Get, "RoyalPropertyHelp", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
    public class GetRoyalPropertyHelpCmdLet : PSCmdlet {
        [Parameter(
            Mandatory = false,
            ValueFromPipeline = true,
            ValueFromPipelineByPropertyName = true
        )]
        public string PropertyName { get; set; }

        [Parameter(
            Mandatory = false,
            ValueFromPipeline = true,
            ValueFromPipelineByPropertyName = true)]
        public string Category { get; set; }

        [Parameter(
            Mandatory = false,
            ValueFromPipeline = true,
            ValueFromPipelineByPropertyName = true)]
        public string Type { get; set; }

        // The ProcessRecord method is used to process input record
        protected override void ProcessRecord()
        {
            RoyalPropertyDefinitions definitions = new RoyalPropertyDefinitions();
            try {
                // The query is lazy, so the Where clauses run during the foreach below and their
                // exceptions are still caught.
                IEnumerable<PropertyModel> query = from pl in definitions.GetPropertyList(false)
                                                   select pl;

                // string.Contains is ordinal and case-sensitive, so "host" does not match a
                // property named "Hostname".
                if(!string.IsNullOrEmpty(PropertyName))
                    query = query.Where(pl => pl.Name.Contains(PropertyName));

                if(!string.IsNullOrEmpty(Category))
                    query = query.Where(pl => pl.CategoryName.Contains(Category));

                if(!string.IsNullOrEmpty(Type))
                {
                    // retrieve all types that are relevant for a specified type
                    List<string> tmpTypes = definitions.GetAncestors(Type);
                    // A property is kept if its class is among the names returned by GetAncestors,
                    // or if its class name contains Type. For example, "SSH" matches
                    // "RoyalSSHConnection".
                    query = query.Where(pl => tmpTypes.Contains(pl.ClassName) || pl.ClassName.Contains(Type));
                }

                query = query.OrderBy(p => p.ClassName).ThenBy(p => p.CategoryName).ThenBy( p => p.Name);

                foreach(PropertyModel pmodel in query)
                    WriteObject(pmodel);
            }
            catch(Exception ex) {
                WriteError(new ErrorRecord(ex, "",
                    ErrorCategory.InvalidOperation, ex));
            }
        }
    }
}
