/*
 * Saves a RoyalDocument to disk through its Store, after choosing the target name, the encryption
 * mode and an absolute path. When -FileName is given, it replaces the document's FileName. The
 * extension then picks the encryption mode. With .rtsz and unknown extensions, mode 0 becomes 1,
 * and unknown extensions also get .rtsz appended. With .rtsx the mode becomes 0, and the save is
 * refused when lockdown is configured. The name is made absolute against the current file system
 * location only for the SaveDocument call and is restored afterwards.
 */
using System;
using System.IO;
using System.Management.Automation;

namespace RoyalDocument.PowerShell
{
	[Cmdlet(VerbsData.Out, GlobalConstants.CMDLET_ROYALDOCUMENT, ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
	public class OutRoyalDocumentCmdLet : PSCmdlet
	{
		[Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
		public RoyalDocumentLibrary.RoyalDocument Document { get; set; }

		[Parameter(Position = 1, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
		public string FileName { get; set; }

		protected override void ProcessRecord()
		{
			// At least one name source is required. When both are set, the parameter wins, and
			// because it is written onto the document it remains the document's FileName for later
			// saves.
			if (String.IsNullOrEmpty(FileName) && String.IsNullOrEmpty(Document.FileName))
			{
				var e = new Exception("Either FileName on the RoyalDocument or the Out-RoyalDocument parameter -FileName must be specified.");
				WriteError(new ErrorRecord(e, "Missing FileName", ErrorCategory.InvalidOperation, e));
				return;
			}
			if (String.IsNullOrEmpty(FileName) == false)
			{
				Document.FileName = FileName;
			}

			string actiondescription = 
				string.Format("The {0} '{1}' will be saved to {2}.", GlobalConstants.CMDLET_ROYALDOCUMENT, Document.Name, Document.FileName);
			string confirmation = "";
			string caption = "Saving " + GlobalConstants.CMDLET_ROYALDOCUMENT;

            if (ShouldProcess(actiondescription, confirmation, caption))
            {
                try
                {
                    var encryptmode = Document.EncryptionMode;
                    // The extension is lowercased with the invariant culture, so 'A.RTSZ' matches
                    // the .rtsz case.
                    var docext = new FileInfo(Document.FileName).Extension.ToLower(System.Globalization.CultureInfo.InvariantCulture);
                    switch (docext)
                    {
                        case ".rtsz":
                            // Mode 0 is switched to 1, and any other non-zero mode is kept as it
                            // is.
                            if (Document.EncryptionMode == 0)
                            {
                                encryptmode = 1;
                            }
                            break;
                        case ".rtsx":
                            if (Document.IsLockdownConfigured())
                            {
                                // With lockdown configured an .rtsx save is refused and reported.
                                var e = new Exception("Saving the RoyalDocument as .rtsx is not possible because lockdown is configured.");
                                WriteError(new ErrorRecord(e, "", ErrorCategory.InvalidOperation, e));
                                return;
                            }
                            encryptmode = 0;
                            break;
                        default:
                            // Example: 'backup.xml' becomes 'backup.xml.rtsz', and that appended
                            // name stays on the document after the save.
                            Document.FileName = Document.FileName + ".rtsz";
                            if (Document.EncryptionMode == 0)
                            {
                                encryptmode = 1;
                            }
                            break;
                    }
                    // ChangeEncryptionMode is called on every path that reaches here, even when
                    // encryptmode equals the current mode.
                    Document.ChangeEncryptionMode(encryptmode);

                    var currpath = "";
                    if (base.SessionState.Path.CurrentFileSystemLocation.Provider.Name == "FileSystem")
                    {
                        currpath = base.SessionState.Path.CurrentFileSystemLocation.Path.ToString();
                    }
                    else
                    {
                        // Outside the FileSystem provider only a rooted FileName can be saved,
                        // since there is no shell directory to resolve a relative one against.
                        if (!System.IO.Path.IsPathRooted(Document.FileName))
                        {
                            var e = new Exception("Saving the RoyalDocument is not possible: PowerShell is currently not using the FileSystem provider and the specified Document.FileName is relative.");
                            WriteError(new ErrorRecord(e, "", ErrorCategory.InvalidOperation, e));
                            return;
                        }
                    }

                    // The document keeps its relative name, because the absolute path is set only
                    // around SaveDocument and the saved value is then put back. If SaveDocument
                    // throws, the restore does not run and the absolute path stays on the
                    // document.
                    var currfilename = Document.FileName;
                    Document.FileName = System.IO.Path.IsPathRooted(Document.FileName) ? Document.FileName : System.IO.Path.GetFullPath(System.IO.Path.Combine(currpath, Document.FileName));
                    Document.Store.SaveDocument(Document);
                    Document.FileName = currfilename;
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
