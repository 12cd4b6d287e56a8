/*
 * Creates one RoyalObject for each entry in -Name inside -Folder and writes each to the pipeline.
 * The object type comes from -TypeString when it is non-empty, otherwise from the name of the
 * -Type value; with neither, one error is written and nothing is created. For each name, the
 * folder's Store builds the object from the type name. The object gets the name and the shared
 * description and is added to the folder. It is then cast to the library class that
 * GetTypeByString returns and written out.
 */
using System;
using System.Management.Automation;
using RoyalDocumentLibrary;

namespace RoyalDocument.PowerShell
{
    [Cmdlet(VerbsCommon.New, GlobalConstants.CMDLET_ROYALOBJECT, ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = true)]
    public class NewRoyalObjectCmdLet : PSCmdlet
    {
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
		public RoyalDocumentLibrary.RoyalFolder Folder { get; set; }

		[Parameter(Position = 1, Mandatory = false, ValueFromPipeline = true, ParameterSetName="Type", ValueFromPipelineByPropertyName = true)]
		public ZensaTia Type { get; set; }

		[Parameter(Position = 2, Mandatory = false, ValueFromPipeline = true, ParameterSetName = "Type", ValueFromPipelineByPropertyName = true)]
		public string TypeString { get; set; }

		[Parameter(Position = 3, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
		public String[] Name { get; set; }

		[Parameter(Position = 4, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
		public String Description { get; set; }

		protected override void ProcessRecord()
		{
			// Only the pair of Type None and an empty TypeString is rejected here; whether the
			// type name is known is found out later, per object.
			if ((Type == ZensaTia.None)  && (String.IsNullOrEmpty(TypeString)))
			{
				var e = new Exception("Either Type or TypeString must be specified.");
				WriteError(new ErrorRecord(e, "Missing Type or TypeString parameter", ErrorCategory.InvalidOperation, e));
				return;
			}

			string newtype = "";
			// When both are given, TypeString wins and -Type is ignored.
			if (String.IsNullOrEmpty(TypeString) == false)
			{
				newtype = TypeString;
			}
			else
			{
				newtype = Type.ToString();
			}

			// ShouldProcess runs once per name, so under -Confirm each name can be accepted or
			// skipped on its own, and -WhatIf lists every name without creating anything.
			foreach (var currentname in Name)
			{
				if (!ShouldProcess(currentname, "Create " + newtype))
					continue;
				RoyalDocumentLibrary.RoyalBase newobj = Folder.Store.CreateNewRoyalObjectByName(newtype, true);
				newobj.Name = currentname;
				newobj.Description = Description;
				// The object is added to the folder before its output type is resolved. A type
				// name with no case in GetTypeByString therefore throws only after the object is
				// already in the folder. That exception is not caught in this method and stops the
				// remaining names.
				Folder.Add(newobj, Guid.Empty, false, true);

				WriteObject(Convert.ChangeType(newobj, GetTypeByString(newtype)));
			}
		}
		
		private string GetTypeName(ZensaTia t)
		{
			return t.ToString();
		}

		/// <summary>
		/// Matching is case-sensitive, so TypeString must use exact names such as
		/// "RoyalSSHConnection". Names from ZensaTia.ToString() need a matching case label.
		/// </summary>
		private System.Type GetTypeByString(string typename)
		{
			switch (typename)
			{
				case "RoyalRDSConnection":
					return typeof(RoyalDocumentLibrary.RoyalRDSConnection);
				case "RoyalCredential":
					return typeof(RoyalDocumentLibrary.RoyalCredential);
				case "RoyalFolder":
					return typeof(RoyalDocumentLibrary.RoyalFolder);
				case "RoyalWebConnection":
					return typeof(RoyalDocumentLibrary.RoyalWebConnection);
				case "MiviToConnection":
					return typeof(RoyalDocumentLibrary.MiviToConnection);
				case "RoyalHyperVConnection":
					return typeof(RoyalDocumentLibrary.RoyalHyperVConnection);
				case "RoyalManagementEndpoint":
					return typeof(RoyalDocumentLibrary.RoyalManagementEndpoint);
				case "RoyalPerformanceConnection":
					return typeof(RoyalDocumentLibrary.RoyalPerformanceConnection);
				case "RoyalSSHConnection":
					return typeof(RoyalDocumentLibrary.RoyalSSHConnection);
				case "RoyalTerminalServicesConnection":
					return typeof(RoyalDocumentLibrary.RoyalTerminalServicesConnection);
				case "RoyalVNCConnection":
					return typeof(RoyalDocumentLibrary.RoyalVNCConnection);
				case "RoyalWindowsEventsConnection":
					return typeof(RoyalDocumentLibrary.RoyalWindowsEventsConnection);
				case "RoyalWindowsProcessesConnection":
					return typeof(RoyalDocumentLibrary.RoyalWindowsProcessesConnection);
				case "RoyalWindowsServicesConnection":
					return typeof(RoyalDocumentLibrary.RoyalWindowsServicesConnection);
				default:
					throw new Exception("Unknown Type: " + typename);
			}
		}
    }   
}
