/*
 * Cmdlet that finds objects below a RoyalStore or a RoyalFolder and writes them to the pipeline.
 * ProcessRecord first checks that exactly one of Store or Folder is set; when both or neither are
 * set it writes a non-terminating error and returns nothing. With Id it looks for an exact ID
 * match. Without Id it hands a wildcard pattern to QueryStore or QueryFolder, and both of these
 * pass the collected children to CheckForMatches, which applies the name and Type filters.
 */
using System;
using System.Management.Automation;
using RoyalDocumentLibrary;
using System.Text.RegularExpressions;
using RoyalDocument.PowerShell.Helper;
using System.Collections.Generic;

namespace RoyalDocument.PowerShell
{
    /// <summary>
    /// No parameter names the "All" set, so it is picked when neither Id nor Type/Name is bound.
    /// Because Id and Type/Name sit in different sets, Id cannot be combined with Type or Name.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "RoyalObject", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false,
        DefaultParameterSetName = "All")]
    public class GetRoyalObjectCmdLet : PSCmdlet {
        
        /// <summary>
        /// Folder and Store belong to every parameter set, so the rule that they exclude each other
        /// is checked in ProcessRecord.
        /// </summary>
        [Parameter(Position = 0,
            Mandatory = false,
            ValueFromPipeline = true,
            ValueFromPipelineByPropertyName = true)]
        public RoyalFolder Folder { get; set; }

        /// <summary>
        /// Compared by enum name against the runtime class name of each found object.
        /// </summary>
        [Parameter(Position = 1,
            Mandatory = false,
            ValueFromPipeline = true,
            ValueFromPipelineByPropertyName = true,
            ParameterSetName="TypOrName")]
        public ZensaTia Type { get; set; }

        /// <summary>
        /// Wildcard pattern for object names; null or empty becomes "*".
        /// </summary>
        [Parameter(Position = 2,
            Mandatory = false,
            ValueFromPipeline = true,
            ValueFromPipelineByPropertyName = true,
            ParameterSetName="TypOrName")]
        public string Name { get; set; }

        [Parameter(Position = 3,
            Mandatory = false,
            ValueFromPipeline = true,
            ValueFromPipelineByPropertyName = true)]
        public RoyalStore Store { get; set; }

        /// <summary>
        /// Read directly by QueryStore and QueryFolder to choose the ObjectScopes value.
        /// </summary>
        private bool includeTrashcan;
        [Parameter(Position = 4,
                Mandatory = false,
                ValueFromPipeline = true,
                ValueFromPipelineByPropertyName = true)]
        public SwitchParameter IncludeTrashcan
        {
            get { return includeTrashcan; }
            set { includeTrashcan = value; }
        }

        /// <summary>
        /// Matched with an exact, case-sensitive string comparison against ID.ToString().
        /// </summary>
        [Parameter(Position = 5,
                Mandatory = false,
                ValueFromPipeline = true,
                ValueFromPipelineByPropertyName = true,
                ParameterSetName="ID")]
        public string Id { get; set; }

        // The ProcessRecord method is used to process input record
        protected override void ProcessRecord()
        {
            // The same message is used whether both Store and Folder were given or neither was.
            var errorMessage = "Specify either Store or Folder.";

            // when the user specifies the Id, it does not
            // matter what other parameters are specified
            // and if some values are skipped
            if (!string.IsNullOrEmpty(Id))
            {
                // check if Store is specified
                if (Store != null)
                {
                    // store and folder are not allowed at the same time
                    if (Folder != null)
                    {
                        // WriteError does not stop the pipeline, so later input records are still
                        // processed.
                        Exception ex = new Exception(errorMessage);
                        WriteError(new ErrorRecord(ex, "",
                            ErrorCategory.InvalidOperation, ex));
                    }
                    // store was added
                    else
                    {
                        // Each document is searched on its own, so one match per document can be
                        // written.
                        foreach (RoyalDocumentLibrary.RoyalDocument doc in Store.RoyalDocuments)
                        {
                            // Find returns the first match or null. The Id search always excludes
                            // the trashcan, whatever IncludeTrashcan says.
                            var roBase = doc.GetChildren(true, ObjectScopes.ExcludeTrashcan).Find(rd => rd.ID.ToString().Equals(Id));
                            if (roBase != null)
                                WriteObject(roBase);
                        }
                    }
                }
                // check if the Folder is specified
                else if (Folder !=null)
                {
                    // Same search as the store path, but with a single root, so at most one object
                    // is written.
                    var roBase = Folder.GetChildren(true,ObjectScopes.ExcludeTrashcan).Find(rd => rd.ID.ToString().Equals(Id));
                    if (roBase != null)
                        WriteObject(roBase);
                }
                // nothing is specified
                else
                {
                    Exception ex = new Exception(errorMessage);
                    WriteError(new ErrorRecord(ex, "",
                        ErrorCategory.InvalidOperation, ex));
                }
            }
            else
            {
                // For example, "Srv*" stays as it is, while an unset Name gives "*", which matches
                // every object.
                string pattern = (string.IsNullOrEmpty(Name)) ? "*" : Name;

                // check if Store is specified
                if (Store != null)
                {
                    // store and folder are not allowed at the same time
                    if (Folder != null)
                    {
                        Exception ex = new Exception(errorMessage);
                        WriteError(new ErrorRecord(ex, "",
                            ErrorCategory.InvalidOperation, ex));
                    }
                    // store was added
                    else
                        QueryStore(pattern);
                }
                // check if the Folder is specified
                else if (Folder != null)
                {
                    QueryFolder(pattern);
                }
                // nothing is specified
                else
                {
                    Exception ex = new Exception("Specify either Store or Folder.");
                    WriteError(new ErrorRecord(ex, "",
                        ErrorCategory.InvalidOperation, ex));
                }
            }
        }

        /// <summary>
        /// Exceptions from GetChildren are not caught here, unlike in QueryFolder.
        /// </summary>
        private void QueryStore(string pattern)
        {
            foreach(RoyalDocumentLibrary.RoyalDocument doc in Store.RoyalDocuments) {
                // -IncludeTrashcan searches the recycle bin too; otherwise objects in the recycle
                // bin are skipped.
                CheckForMatches(doc.GetChildren(true, (includeTrashcan) ? ObjectScopes.IncludeTrashcan : ObjectScopes.ExcludeTrashcan), pattern);
            }
        }
        
        private void QueryFolder(string pattern) {
            try {
                // The same scope rule as in QueryStore, applied to one folder.
                List<RoyalBase> test = Folder.GetChildren(true, (includeTrashcan) ? ObjectScopes.IncludeTrashcan : ObjectScopes.ExcludeTrashcan);
                CheckForMatches(test, pattern);
            }
            catch(Exception ex) {
                // An exception from GetChildren or from matching becomes a non-terminating error;
                // objects already written stay in the output.
                WriteError(new ErrorRecord(ex, "",
                    ErrorCategory.InvalidOperation, ex));
            }
        }

        private void CheckForMatches(List<RoyalBase> objects, string pattern) {
            // The regex is built once per call and matched ignoring case, so "web*" also matches
            // an object named "WebPortal".
            Regex wildcardCheck = new Regex(RegExHelper.WildcardToRegex(pattern), RegexOptions.IgnoreCase);
            
            foreach(RoyalBase robase in objects) {
                // For "*" this is false, so the name filter is skipped even though the regex would
                // match every name.
                var hasPattern = (pattern != "*" && !string.IsNullOrEmpty(pattern.ToString()));
                // Regex.IsMatch throws ArgumentNullException if an object's Name is null.
                var isWildcardMatch = (wildcardCheck.IsMatch(robase.Name));
                // An unset Type stays 0 (ZensaTia.None), so hastype is false and no type filter
                // applies.
                var hastype = Type != ZensaTia.None && Enum.IsDefined(typeof(ZensaTia), Type);
                // Only the simple class name is compared, case-sensitively. An object of class
                // RoyalSSHConnection with Type RoyalSSHConnection gives true.
                var istype = (robase.GetType().Name.Equals(Type.ToString()));

                // With neither a name pattern nor a type given, every object is written; giving only
                // Folder or Store returns all objects.
                if (hasPattern && hastype) {
                    // Both filters must hold here; a matching name alone is not enough.
                    if (isWildcardMatch && istype)
                        WriteObject(robase);
                }
                else if (hasPattern) {
                    if (isWildcardMatch)
                        WriteObject(robase);
                }
                else if (hastype) {
                    if (istype)
                        WriteObject(robase);
                }
                else {
                    // This branch is the one reached when only Folder or Store is given.
                    WriteObject(robase);
                }
            }
        }    
    }
}
