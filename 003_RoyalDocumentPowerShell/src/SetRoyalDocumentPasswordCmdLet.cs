/*
 * Changes the password of an open RoyalDocument in memory. When the document has a plain-text
 * Password, the old password must match it. The new password comes from -NewPassword and
 * -OldPassword or, under -Interactive, from Read-Host prompts where the new one is typed twice. On
 * success the previous password goes to PasswordOld, the new one is set and ReEncryptPasswords is
 * called. Nothing reaches disk until the document is saved, for example with Out-RoyalDocument.
 * Each failed check writes a non-terminating error and leaves the password unchanged.
 */
using System;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Security;

namespace RoyalDocument.PowerShell
{
    [Cmdlet(VerbsCommon.Set, GlobalConstants.CMDLET_ROYALDOCUMENTPASSWORD, ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
    public class SetRoyalDocumentPasswordCmdLet : PSCmdlet
    {
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalDocumentLibrary.RoyalDocument Document { get; set; }

        [Parameter(Position = 1, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public SecureString NewPassword { get; set; }

        [Parameter(Position = 2, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public SecureString OldPassword { get; set; }

		[Parameter(Position = 3, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
		public SwitchParameter Interactive { get; set; }

		protected override void ProcessRecord()
        {
            string actiondescription =
				string.Format("The {0} of '{1}' will be changed.", GlobalConstants.CMDLET_ROYALDOCUMENTPASSWORD, Document);
            string confirmation = "";
            string caption = "Changing RoyalDocument password";

            if (ShouldProcess(actiondescription, confirmation, caption))
            {
                try
                {
                    string oldpass = "";
                    string newpass = "";
                    string confirmpass = "";

                    if (Interactive)
                    {
                        // The current password is asked only when Password is non-empty.
                        if (string.IsNullOrEmpty(Document.Password) == false)
                        {
                            // The prompt texts go to the output stream through WriteObject, so
                            // they appear among the cmdlet's results.
                            WriteObject("Current password:");
                            Collection<PSObject> oldresult = InvokeCommand.InvokeScript("Read-Host -AsSecureString" + System.Environment.NewLine);
                            oldpass = ((SecureString)oldresult[0].BaseObject).ConvertToUnsecureString();
                            // The typed values are also stored in OldPassword and, below,
                            // NewPassword, so the shared code after this branch reads NewPassword
                            // in both modes.
                            OldPassword = (SecureString)oldresult[0].BaseObject;
                            if (oldpass != Document.Password)
                            {
                                var e = new Exception("Provided password does not match the Document's password.");
                                WriteError(new ErrorRecord(e, "Password wrong", ErrorCategory.InvalidData, e));
                                return;
                            }
                        }

                        WriteObject("New password:");
                        Collection<PSObject> newresult = InvokeCommand.InvokeScript("Read-Host -AsSecureString" + System.Environment.NewLine);
                        newpass = ((SecureString)newresult[0].BaseObject).ConvertToUnsecureString();
                        NewPassword = (SecureString)newresult[0].BaseObject;

                        WriteObject("Confirm new password:");
                        confirmpass = ((SecureString)InvokeCommand.InvokeScript("Read-Host -AsSecureString" + System.Environment.NewLine)[0].BaseObject).ConvertToUnsecureString();
                        // This mode checks only that the two entries are equal; two empty entries
                        // pass and set an empty new password.
                        if (newpass != confirmpass)
                        {
                            var e = new Exception("The new passwords do not match.");
							WriteError(new ErrorRecord(e, "Passwords do not match", ErrorCategory.InvalidData, e));
							return;
                        }
                    }
                    else
                    {
                        // A missing -OldPassword converts to an empty string, which passes when
                        // the document has no password.
                        oldpass = OldPassword.ConvertToUnsecureString();
                        
                        if (string.IsNullOrEmpty(Document.Password) == false && (oldpass != Document.Password))
                        {
							var e = new Exception("Provided password does not match the Document's password.");
							WriteError(new ErrorRecord(e, "Password wrong", ErrorCategory.InvalidData, e));
							return;
                        }
						// A missing -NewPassword also becomes an empty string and is rejected
						// here.
						if (String.IsNullOrEmpty(NewPassword.ConvertToUnsecureString()))
						{
							var e = new Exception("New Password was not specified.");
							WriteError(new ErrorRecord(e, "Missing New Password", ErrorCategory.InvalidData, e));
							return;
						}
                    }


                    // PasswordOld is filled before Password is overwritten; in the other order
                    // both would hold the new password.
                    Document.PasswordOld = Document.Password; // Save old password internally
                    newpass = NewPassword.ConvertToUnsecureString();
                    Document.Password = newpass;
                    Document.ReEncryptPasswords();
                    WriteVerbose("Successfully changed password from " + Document.Name + ". Consider using Out-RoyalDocument to save it to disk.");
                }
                catch (Exception e)
                {
					WriteError(
						new ErrorRecord(e,
						string.Format("An exception happened while changin the password: {0}", e.ToString()),
						ErrorCategory.InvalidOperation,
						e));
                }
            }
        }
    }
}
