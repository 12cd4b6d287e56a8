/*
 * Removes a RoyalObject after a ShouldProcess check. With -Force it is deleted through the
 * object's Store; otherwise it is moved to the Trashcan of its document. The cmdlet writes true
 * when the action ran and false when ShouldProcess declined, for example under -WhatIf.
 */
using System;
using System.Management.Automation;

namespace RoyalDocument.PowerShell
{
    [Cmdlet(VerbsCommon.Remove, GlobalConstants.CMDLET_ROYALOBJECT, ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
	public class RemoveRoyalObjectCmdLet : PSCmdlet
	{
		[Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
		public RoyalDocumentLibrary.RoyalObject Object { get; set; }

		private bool force = false;
		[Parameter(Position = 1, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
		public SwitchParameter Force
		{
			get { return force; }
			set { force = value; }
		}


		protected override void ProcessRecord()
		{
			string actiondescription = string.Format("{0} will be removed.", GlobalConstants.CMDLET_ROYALOBJECT);
			string confirmation = "";
			string caption = "Removing a new RoyalObject";

		    if (ShouldProcess(actiondescription, confirmation, caption))
			{
				if (Force)
				{
					Object.Store.DeleteRoyalObject(Object);
					WriteObject(true);
					return;
				}

				// Without -Force the object stays in the document's Trashcan instead of being
				// deleted.
				Object.Store.MoveTo(Object, Object.GetDocument().Trashcan);
				WriteObject(true);
				return;

			}
		    WriteObject(false);
		}
	}
}
