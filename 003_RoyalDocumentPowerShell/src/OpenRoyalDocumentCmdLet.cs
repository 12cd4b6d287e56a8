/*
 * Loads a RoyalDocument from disk into a given RoyalStore and writes it to the pipeline. Handlers
 * are subscribed to four Store events for the duration of LoadDocument and removed in finally, so
 * they act, with this cmdlet's parameters and host, only during this load. A relative FileName is
 * resolved against the current PowerShell location. During loading, a password-protected document
 * is checked against -Password or a password typed under -Interactive. An object whose ID clashes
 * with an already open document triggers a yes/no/cancel prompt.
 */
using System;
using System.Management.Automation;
using System.Security;
using System.Text;
using RoyalDocumentLibrary;

namespace RoyalDocument.PowerShell
{
    [Cmdlet(VerbsCommon.Open, GlobalConstants.CMDLET_ROYALDOCUMENT, ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = true)]
    public class OpenRoyalDocumentCmdLet : PSCmdlet
    {
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalStore Store { get; set; }

        [Parameter(Position = 1, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public String FileName { get; set; }

        [Parameter(Position = 2, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public SecureString Password { get; set; }

		[Parameter(Position = 3, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
		public SwitchParameter Interactive { get; set; }

		protected override void ProcessRecord(){
			string actiondescription =
				string.Format("A {0} from {1} will be opened and assigned with RoyalStore {2}.", GlobalConstants.CMDLET_ROYALDOCUMENT, FileName, Store);
			string confirmation = "";
            string caption = "Opening an existing " + GlobalConstants.CMDLET_ROYALDOCUMENT;

            if (ShouldProcess(actiondescription, confirmation, caption))
            {
                try
                {
                    // Each += here has a matching -= in finally; without that, handlers from this
                    // call would stay on the Store and run again on later loads.
                    Store.DocumentAlreadyOpen += _store_DocumentAlreadyOpen;
                    Store.DuplicateObjectDuringLoad += _store_DuplicateObjectDuringLoad;
                    Store.DocumentLoading += _store_DocumentLoading;
                    Store.DocumentLoaded += _store_DocumentLoaded;

					string currpath = "";
					// The shell location is used only when it is a file system path. On another
					// provider currpath stays empty, and GetFullPath then falls back to the
					// process working directory. Example: location C:\Data and FileName
					// docs\a.rtsz load C:\Data\docs\a.rtsz; a rooted FileName is used unchanged.
					if (base.SessionState.Path.CurrentFileSystemLocation.Provider.Name == "FileSystem")
						currpath = base.SessionState.Path.CurrentFileSystemLocation.Path.ToString();


					RoyalDocumentLibrary.RoyalDocument retdocument
						= Store.LoadDocument(System.IO.Path.IsPathRooted(FileName) ? FileName : System.IO.Path.GetFullPath(System.IO.Path.Combine(currpath, FileName)));
                    WriteObject(retdocument);
                }
                catch (Exception e)
                {
                    WriteError(
                        new ErrorRecord(e,
                        string.Format("An exception happened while opening a {0} from {1}: {2}", 
                            GlobalConstants.CMDLET_ROYALDOCUMENT, FileName, e.ToString()),
                        ErrorCategory.InvalidOperation,
                        e));
                }
                finally
                {
                    Store.DocumentAlreadyOpen -= _store_DocumentAlreadyOpen;
                    Store.DuplicateObjectDuringLoad -= _store_DuplicateObjectDuringLoad;
                    Store.DocumentLoading -= _store_DocumentLoading;
                    Store.DocumentLoaded -= _store_DocumentLoaded;
                }
            }
		}

        void _store_DuplicateObjectDuringLoad(object sender, RoyalEventArgs e)
        {			
            var message = new StringBuilder();
            message.AppendLine("DradaVik detected a duplicate key in one of the already opened documents and in the document you want to load.");
            message.AppendLine(string.Format("The object named '{0}' with the ID '{1}' already exists in one of the documents.", e.RoyalObject.Name, e.RoyalObject.ID.ToString()));                
			message.AppendLine();
            message.AppendLine("Do you want to continue and generate a new ID for this object?");
            message.AppendLine("[Y]es: Generates a new ID for the conflicting object. References using this ID might break.");
            message.AppendLine("[N]o: Skips this object from being loaded and continues.");
            message.AppendLine("[C]ancel: Cancel and stop loading the document.");                          
            // The prompt runs as a script so that Write-Host and Read-Host use the current host;
            // the first output object, the line typed, decides the answer.
            string result = InvokeCommand.InvokeScript(
				"Write-Host $args[0]" + System.Environment.NewLine + 
				"Read-Host" + System.Environment.NewLine,
				message.ToString()
				)[0].ToString();			
			bool cancel = false;
		    // Per the prompt text, Y keeps the object and N sets Cancel to skip it. C also sets
		    // Command to StopLoad, to stop the whole load. Any other input, including an empty
		    // line, matches no case and leaves cancel false, the same as Y.
		    switch (result)
            {
                case "y": case "Y":
					cancel = false;
                    break;
                case "n": case "N":                    					
					cancel = true;
                    break;
                case "c": case "C":					
					e.Cancel = true;
					e.Command = "StopLoad";
                    return;
            }
			e.Cancel = cancel;
        }

        void _store_DocumentAlreadyOpen(object sender, RoyalEventArgs e)
        { 
        }

        void _store_DocumentLoaded(object sender, RoyalEventArgs e)
        {
            var x = e.RoyalDocument.EncryptionMode;            
        }

        void _store_DocumentLoading(object sender, RoyalEventArgs e)
        {
            // A document with an empty password hash, or one that the empty password verifies,
            // needs no password, so loading goes on without prompting or reading -Password.
            if (e.RoyalDocument != null)
			{
				if ((e.RoyalDocument.PasswordHash.Length <= 0) || e.VerifyPassword(String.Empty))
				{
					return;
				}
			}

			// Under -Interactive the typed SecureString replaces the -Password value, so a
			// password passed on the command line is not used.
			if (Interactive)
				{					
					Host.UI.Write("Password:");
					var password = InvokeCommand.InvokeScript("Read-Host -AsSecureString" + System.Environment.NewLine);                    
					Password = (SecureString)password[0].BaseObject;
				}

				// With no -Password and no -Interactive, ConvertToUnsecureString turns null into
				// an empty string; for a protected document the empty password already failed
				// above, so this reports an invalid password.
				if (!e.VerifyPassword(Password.ConvertToUnsecureString()))
				{
					var ex = new Exception("Invalid password provided.");
					WriteError(
                        new ErrorRecord(ex,
                        string.Format("an invalid password was provided for RoyalDocument {0}: {1}", 
                            GlobalConstants.CMDLET_ROYALDOCUMENT, ex.ToString()),
                        ErrorCategory.InvalidArgument,
                        ex));
					e.Cancel = true;
                    return;
				}
				else
				{
					// On success the plain-text password is stored on the document;
					// Set-RoyalDocumentPassword later compares old passwords against this value.
					e.RoyalDocument.Password = Password.ConvertToUnsecureString();
				}
        }
    }
}
