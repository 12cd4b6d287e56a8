/*
 * Shows the three program settings of a RoyalRDSConnection (StartProgram, WorkDir, MaximizeShell)
 * in two text edits and a check box, and writes them back. The constructor only places the
 * controls by fixed bounds, and LoadLanguageAndResources gives them their texts. SetPageFromObject
 * registers one override per setting and fills the editors, and UpdateObjectFromPage copies the
 * editor values back to the same object. OnOverrideChanged turns each editor on or off by its
 * override id. The static Create, GetPageTitle and GetPageIcon let the host build and label the
 * page without an instance.
 */
namespace gallelia.DradaVik.Plugins.RemoteDesktop
{
	using System;
	using System.Drawing;

	using DevExpress.XtraEditors;

	using CytaTro.Utils;

	using RoyalDocumentLibrary;

	using App.Import.Settings2;
	using App.Vnc.Pages;
	using App.Web.Pages;
	using gallelia.DradaVik.Shell;

	/// <summary>
	/// Program page of a remote desktop connection: the program started in the session instead
	/// of the desktop (StartProgram), its working directory (WorkDir) and MaximizeShell.
	/// </summary>
	public class ProgramPage : PropertyPageBase
	{
		/// <summary>
		/// The controls exist from construction, so LoadLanguageAndResources and the page methods
		/// can use them in any order after the constructor.
		/// </summary>
		private readonly LabelControl LabelStartProgram = new LabelControl();
		private readonly TextEdit TextEditStartProgram = new TextEdit();
		private readonly LabelControl LabelWorkDir = new LabelControl();
		private readonly TextEdit TextEditWorkDir = new TextEdit();
		private readonly CheckEdit CheckBoxMaximizeShell = new CheckEdit();

		public ProgramPage()
		{
			// Rows are 30 pixels apart (12, 42, 72), and each label sits 3 pixels lower than its
			// editor. The check box has no label, so it starts in the editor column at x 170.
			this.LabelStartProgram.SetBounds(12, 15, 150, 20);
			this.TextEditStartProgram.SetBounds(170, 12, 300, 22);
			this.LabelWorkDir.SetBounds(12, 45, 150, 20);
			this.TextEditWorkDir.SetBounds(170, 42, 300, 22);
			this.CheckBoxMaximizeShell.SetBounds(170, 72, 300, 22);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LabelStartProgram, this.TextEditStartProgram, this.LabelWorkDir, this.TextEditWorkDir, this.CheckBoxMaximizeShell });
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			// The same key strings come back in SetPageFromObject as override captions, passed
			// through StripAccelerator there instead of AppendColon.
			this.LabelStartProgram.Text = "Start &Program".ApplyKey().AppendColon();
			this.LabelWorkDir.Text = "&Working Directory".ApplyKey().AppendColon();
			this.CheckBoxMaximizeShell.Text = "&Maximize Shell".ApplyKey();
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);

			// The ids must match the cases in OnOverrideChanged.
			this.AddOverride("StartProgram", "Start &Program".ApplyKey().StripAccelerator(), "StartProgram", false);
			this.AddOverride("WorkDir", "&Working Directory".ApplyKey().StripAccelerator(), "WorkDir", false);
			this.AddOverride("MaximizeShell", "&Maximize Shell".ApplyKey().StripAccelerator(), "MaximizeShell", false);

			// Any other type ends in an exception naming its runtime type; for example, a
			// RoyalCredential gives "Invalid object type "RoyalCredential"".
			if (!(dataObject is RoyalRDSConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.".FormatWith(dataObject.GetType().Name));
			}

			var robject = (RoyalRDSConnection)dataObject;
			// Each editor mirrors one property, and UpdateObjectFromPage writes back exactly these
			// three.
			this.TextEditStartProgram.Text = robject.StartProgram;
			this.TextEditWorkDir.Text = robject.WorkDir;
			this.CheckBoxMaximizeShell.Checked = robject.MaximizeShell;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);

			// The same type rule as in SetPageFromObject applies before anything is written.
			if (!(dataObject is RoyalRDSConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.".FormatWith(dataObject.GetType().Name));
			}

			var robject = (RoyalRDSConnection)dataObject;
			// The text is stored as typed, with no trimming or check, so an empty box stores an
			// empty string.
			robject.StartProgram = this.TextEditStartProgram.Text;
			robject.WorkDir = this.TextEditWorkDir.Text;
			robject.MaximizeShell = this.CheckBoxMaximizeShell.Checked;
		}

		protected override void OnOverrideChanged(BulkEditEventArgs eventArgs1)
		{
			base.OnOverrideChanged(eventArgs1);

			// An id not listed here is left to the base handling alone. A checked override makes
			// its editor editable, and an unchecked one disables it.
			switch (eventArgs1.Override.Id)
			{
				case "StartProgram":
					this.TextEditStartProgram.Enabled = eventArgs1.Override.Checked;
					break;
				case "WorkDir":
					this.TextEditWorkDir.Enabled = eventArgs1.Override.Checked;
					break;
				case "MaximizeShell":
					this.CheckBoxMaximizeShell.Enabled = eventArgs1.Override.Checked;
					break;
			}
		}

		public static ProgramPage Create()
		{
			return new ProgramPage();
		}

		public static string GetPageTitle()
		{
			return "Program".ApplyKey();
		}

		public static Image GetPageIcon()
		{
			return PageImages.PageCustomContent_16x16;
		}
	}
}
