/*
 * Builds a password entry page for a property-page host and drives it through three calls:
 * SetPageFromObject reads the object to unlock, ValidatePage checks what was typed, and
 * UpdateObjectFromPage writes the entry back. Each call picks its branch by the runtime type of
 * the object. The branches share state through promptEventArgs, Document, PasswordHash and
 * isLockdownPrompt, so what ValidatePage checks depends on what SetPageFromObject stored earlier.
 * Depending on the type, the entry is checked by the event args, by a Sha256Hash comparison with a
 * stored signature, by the document's lockdown check or security interface, or not at all when the
 * stored hash is empty.
 */
using gallelia.DradaVik;
using gallelia.DradaVik.Plugins.Import.RTSFile;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;
using UiHelpers;
using App.Web.Pages;
using Resources;
using ns33;

namespace ns5
{
	/// <summary>
	/// Property page that collects one password for several kinds of data object; SetPageFromObject
	/// decides the prompt text and how ValidatePage checks the entry, and UpdateObjectFromPage
	/// writes the entry back to the same kind of object.
	/// </summary>
	internal class PasswordPromptPage : PropertyPageBase
	{
		/// <summary>
		/// Set only by the Tuple&lt;RoyalDocument, string&gt; branch of SetPageFromObject; no
		/// branch clears it, so once set it stays true for the life of the page.
		/// </summary>
		private bool isLockdownPrompt;

		/// <summary>
		/// Kept from a RoyalEventArgs passed to SetPageFromObject; while non-null it takes
		/// precedence over every other check in ValidatePage, and UpdateObjectFromPage writes the
		/// reuse flag to it rather than to the object it is given.
		/// </summary>
		private RoyalEventArgs promptEventArgs;

		private RoyalDocument document;

		/// <summary>
		/// Value the entry is checked against: the document's PasswordHash, its
		/// LockdownPasswordHash or a 1.x document's Signature. It is string.Empty for object types
		/// that need no check, and ValidatePage treats that as an automatic pass.
		/// </summary>
		private string passwordHash;

		/// <summary>
		/// Container created in InitializeComponent_1; Dispose disposes it together with the
		/// components registered in it.
		/// </summary>
		private System.ComponentModel.IContainer icontainer_1;

		private ToolTip ToolTipPasswordCache;

		private PanelControl PanelPassword;

		private GroupControl GroupPassword;

		private GroupControl GroupCachePassword;

		private LabelControl LabelInfoText;

		private PanelControl PanelCachePasswordInfoDistance;

		private CheckEdit CheckEditRememberPassword;

		private PanelControl PanelDistance;

		/// <summary>
		/// Entry field whose Text is read by ValidatePage and UpdateObjectFromPage; its mask
		/// character and Ctrl+P button are set in InitializeComponent_1.
		/// </summary>
		private PasswordButtonEdit ButtonEditPassword;

		public RoyalDocument Document
		{
			get
			{
				return this.document;
			}
			set
			{
				this.document = value;
			}
		}

		public string PasswordHash
		{
			get
			{
				return this.passwordHash;
			}
			set
			{
				this.passwordHash = value;
			}
		}

		public PasswordPromptPage()
		{
			this.InitializeComponent_1();
			// Must follow InitializeComponent_1, because ButtonEditPassword is only created there.
			this.ButtonEditPassword.SetupEditControl(true, false, true, false);
		}

		/// <summary>
		/// Replaces the design-time captions with translated ones; group captions have their
		/// accelerator stripped, while the check box keeps its mnemonic. If this runs after
		/// SetPageFromObject, the object-specific GroupPassword caption is overwritten with the
		/// generic one.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			((Control)this.GroupPassword).Text = Localizer.Translate("&Password").StripAccelerator();
			((Control)this.GroupCachePassword).Text = Localizer.Translate("Cache Password").StripAccelerator();
			((Control)this.CheckEditRememberPassword).Text = Localizer.Translate("&Remember Password");
			((AppearanceObject)this.LabelInfoText.Appearance).Image = ResourceCatalog.StatusInformation_32x32;
			((Control)this.LabelInfoText).Text = Localizer.Translate("Cached document passwords are only used when you open files and are cleared when you exit DradaVik. Opening multiple files protected with the same password will only prompt for the password once.");
		}

		public static PasswordPromptPage CreatePage()
		{
			return new PasswordPromptPage();
		}

		/// <summary>
		/// Fixed caption that, unlike the captions in LoadLanguageAndResources, is not passed
		/// through Localizer.
		/// </summary>
		public static string GetDisplayName()
		{
			return "Password";
		}

		public static Image GetIcon()
		{
			return ResourceCatalog.CredentialCopyPassword_16x16;
		}

		/// <summary>
		/// Chooses a branch by the runtime type of dataObject and sets the caption, PasswordHash
		/// and cache-group visibility for it. Any other type reaches the final throw, and a null
		/// dataObject fails there with a NullReferenceException because GetType is called on it.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			if (dataObject is RoyalDocument)
			{
				this.Document = (dataObject as RoyalDocument);
				if (this.Document.IsApplicationDocument)
				{
					((Control)this.GroupPassword).Text = Localizer.Translate("Enter password for the Application document (from the Options dialog)").AppendColon();
				}
				else
				{
					((Control)this.GroupPassword).Text = Localizer.Format("Enter password for document '{0}'", new object[]
					{
						((RoyalBase)this.Document).Name
					}).AppendColon();
				}
				// Copied so ValidatePage can pass a document with an empty hash and otherwise
				// defer to the document's SecurityInterface.
				this.PasswordHash = this.Document.PasswordHash;
				// The box starts from the document's own reuse flag; UpdateObjectFromPage writes
				// the box state back to PasswordAllowedForReuse.
				this.CheckEditRememberPassword.Checked = this.Document.PasswordAllowedForReuse;
			}
			else
			{
				if (dataObject is RoyalEventArgs)
				{
					RoyalEventArgs royalEventArgs = dataObject as RoyalEventArgs;
					// PasswordHash and Document are left untouched in this branch, because
					// ValidatePage returns from the promptEventArgs check before it reads them.
					this.promptEventArgs = royalEventArgs;
					// Without a RoyalDocument, the caption uses FileInfo(FileName).Name, so
					// D:\shared\work.dat shows as work.dat, and the remember box is forced on;
					// FileInfo throws if FileName is null or empty.
					if (royalEventArgs.RoyalDocument != null)
					{
						if (royalEventArgs.RoyalDocument.IsApplicationDocument)
						{
							((Control)this.GroupPassword).Text = Localizer.Translate("Enter password for the Application document (from the Options dialog)").AppendColon();
						}
						else
						{
							((Control)this.GroupPassword).Text = Localizer.Format("Enter password for document '{0}'", new object[]
							{
								((RoyalBase)royalEventArgs.RoyalDocument).Name
							}).AppendColon();
						}
						this.CheckEditRememberPassword.Checked = royalEventArgs.RoyalDocument.PasswordAllowedForReuse;
					}
					else
					{
						((Control)this.GroupPassword).Text = Localizer.Format("Enter password for document '{0}'", new object[]
						{
							new System.IO.FileInfo(royalEventArgs.FileName).Name
						}).AppendColon();
						this.CheckEditRememberPassword.Checked = true;
					}
					return;
				}
				if (dataObject is RTSDocument)
				{
					((Control)this.GroupPassword).Text = Localizer.Format("Enter password for DradaVik 1.x document '{0}'", new object[]
					{
						(dataObject as RTSDocument).DocumentName
					}).AppendColon();
					// Document is not assigned here, which is what sends ValidatePage to the hash
					// comparison against this Signature; the cache group is hidden because only a
					// Key is written back for this type.
					this.PasswordHash = (dataObject as RTSDocument).Signature;
					((Control)this.GroupCachePassword).Visible = false;
					return;
				}
				if (dataObject is RoyalSSHConnection)
				{
					((Control)this.GroupPassword).Text = Localizer.Format("Private Key File: '{0}'", new object[]
					{
						(dataObject as RoyalSSHConnection).PrivateKeyPath
					});
					// An empty PasswordHash makes ValidatePage accept any passphrase, including an
					// empty one; the entry reaches the connection only through Passphrase in
					// UpdateObjectFromPage.
					this.PasswordHash = string.Empty;
					((Control)this.GroupCachePassword).Visible = false;
					return;
				}
				if (dataObject is Tuple<string, bool>)
				{
					((Control)this.GroupPassword).Text = Localizer.Translate("Authentication Prompt").AppendColon();
					// Item2 decides whether the entry is masked; only Item2 is read here. The
					// empty PasswordHash below means any entry is accepted.
					if ((dataObject as Tuple<string, bool>).Item2)
					{
						TextEditHelper.SetPasswordChar(this.ButtonEditPassword, true);
					}
					else
					{
						TextEditHelper.SetPasswordChar(this.ButtonEditPassword, false);
					}
					this.PasswordHash = string.Empty;
					((Control)this.GroupCachePassword).Visible = false;
					return;
				}
				if (dataObject is Tuple<RoyalDocument, string>)
				{
					// Only Item1 is read. Its LockdownPasswordHash becomes the check value, so an
					// empty one lets ValidatePage accept any entry before isLockdownPrompt is
					// consulted.
					this.Document = (dataObject as Tuple<RoyalDocument, string>).Item1;
					((Control)this.GroupPassword).Text = Localizer.Translate("Enter Password").AppendColon();
					this.PasswordHash = this.Document.LockdownPasswordHash;
					((Control)this.GroupCachePassword).Visible = false;
					// Marks this page as a lockdown prompt so ValidatePage calls
					// VerifyLockdownPassword instead of the document security interface.
					this.isLockdownPrompt = true;
					return;
				}
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
		}

		/// <summary>
		/// Writes the entry into the same kind of object SetPageFromObject received, using the same
		/// type tests. dataObject is passed by ref because the Tuple&lt;string, bool&gt; branch
		/// replaces it with a new tuple.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			if (dataObject is RoyalEventArgs)
			{
				// Only the reuse choice is stored for event args; the typed password reaches them
				// only through VerifyPassword in ValidatePage.
				this.promptEventArgs.AllowPasswordForReuse = this.CheckEditRememberPassword.Checked;
			}
			else
			{
				if (dataObject is RoyalDocument)
				{
					RoyalDocument royalDocument = (RoyalDocument)dataObject;
					// The same entered text goes into both Password and PasswordOld, and the box
					// state into PasswordAllowedForReuse.
					royalDocument.Password = ((Control)this.ButtonEditPassword).Text;
					royalDocument.PasswordOld = ((Control)this.ButtonEditPassword).Text;
					royalDocument.PasswordAllowedForReuse = this.CheckEditRememberPassword.Checked;
				}
				else
				{
					if (dataObject is RTSDocument)
					{
						(dataObject as RTSDocument).Key = ((Control)this.ButtonEditPassword).Text;
					}
					else
					{
						if (dataObject is RoyalSSHConnection)
						{
							(dataObject as RoyalSSHConnection).Passphrase = ((Control)this.ButtonEditPassword).Text;
						}
						else
						{
							if (dataObject is Tuple<string, bool>)
							{
								// Tuples are immutable, so a new one carries the entered text back
								// to the caller through the ref parameter, with Item2 set to
								// false.
								dataObject = new Tuple<string, bool>(((Control)this.ButtonEditPassword).Text, false);
								this.PasswordHash = string.Empty;
								((Control)this.GroupCachePassword).Visible = false;
							}
							else
							{
								// Last accepted type; anything else throws with the same message
								// as SetPageFromObject, and the lockdown entry is stored on Item1.
								if (!(dataObject is Tuple<RoyalDocument, string>))
								{
									throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.".FormatWith(new object[]
									{
										dataObject.GetType().Name
									}));
								}
								(dataObject as Tuple<RoyalDocument, string>).Item1.LockdownPassword = ((Control)this.ButtonEditPassword).Text;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Focuses the field and selects its text, so typing replaces whatever was entered before.
		/// </summary>
		public override void RefreshAvailability()
		{
			base.RefreshAvailability();
			((Control)this.ButtonEditPassword).Focus();
			((BaseEdit)this.ButtonEditPassword).SelectAll();
		}

		/// <summary>
		/// Checks run in a fixed order, and the first that applies decides the result: event args,
		/// then an empty PasswordHash (accept), then no Document (hash compare), then the lockdown
		/// check, then the security interface. Reordering them changes which rule wins; for
		/// example, an empty LockdownPasswordHash must pass before VerifyLockdownPassword is
		/// reached.
		/// </summary>
		public override bool ValidatePage()
		{
			if (this.promptEventArgs != null)
			{
				return this.promptEventArgs.VerifyPassword(((Control)this.ButtonEditPassword).Text);
			}
			// Compares with string.Empty, so a null PasswordHash does not count as empty and falls
			// through to the later checks.
			if (this.PasswordHash == string.Empty)
			{
				return true;
			}
			if (this.Document == null)
			{
				// This path is reached for a DradaVik 1.x document, whose Signature is compared
				// with the SHA-256 of the entry; an empty entry is always rejected, even if its
				// hash would match.
				return ((Control)this.ButtonEditPassword).Text.Length > 0 && ((Control)this.ButtonEditPassword).Text.Sha256Hash() == this.PasswordHash;
			}
			if (this.isLockdownPrompt)
			{
				return this.Document.VerifyLockdownPassword(((Control)this.ButtonEditPassword).Text);
			}
			// Reached for a RoyalDocument whose PasswordHash is non-empty; the document's own
			// SecurityInterface does the comparison.
			return this.Document.SecurityInterface.VerifyPassword(this.Document, ((Control)this.ButtonEditPassword).Text);
		}

		/// <summary>
		/// Calls ValidatePage again rather than reusing an earlier result, so the password is
		/// verified once more; an empty string means the entry is accepted.
		/// </summary>
		public override string GetErrorMessage()
		{
			if (!this.ValidatePage())
			{
				return Localizer.Translate("The password you entered is incorrect. Please try again.");
			}
			return string.Empty;
		}

		private void ButtonEditPassword_Enter(object sender, EventArgs e)
		{
			// Wired only to ButtonEditPassword, so the cast to TextEdit relies on
			// PasswordButtonEdit deriving from it.
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		/// <summary>
		/// Moves focus from the page to the entry field, so the user can type at once.
		/// </summary>
		private void PasswordPromptPage_Enter(object sender, EventArgs e)
		{
			((Control)this.ButtonEditPassword).Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.icontainer_1 != null)
			{
				this.icontainer_1.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree between paired BeginInit/SuspendLayout and EndInit/ResumeLayout
		/// calls, so the properties set in between are applied together when layout resumes.
		/// </summary>
		private void InitializeComponent_1()
		{
			this.icontainer_1 = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PasswordPromptPage));
			SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();
			SuperToolTip superToolTip = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			// Created with icontainer_1, so it is disposed along with that container.
			this.ToolTipPasswordCache = new ToolTip(this.icontainer_1);
			this.PanelPassword = new PanelControl();
			this.GroupCachePassword = new GroupControl();
			this.LabelInfoText = new LabelControl();
			this.PanelCachePasswordInfoDistance = new PanelControl();
			this.CheckEditRememberPassword = new CheckEdit();
			this.PanelDistance = new PanelControl();
			this.GroupPassword = new GroupControl();
			this.ButtonEditPassword = new PasswordButtonEdit();
			((System.ComponentModel.ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PanelPassword).BeginInit();
			((Control)this.PanelPassword).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.GroupCachePassword).BeginInit();
			((Control)this.GroupCachePassword).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.PanelCachePasswordInfoDistance).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditRememberPassword.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PanelDistance).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.GroupPassword).BeginInit();
			((Control)this.GroupPassword).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditPassword.Properties).BeginInit();
			base.SuspendLayout();
			// Delays are in milliseconds: the balloon stays up for 30 seconds and appears half a
			// second after hovering.
			this.ToolTipPasswordCache.AutoPopDelay = 30000;
			this.ToolTipPasswordCache.InitialDelay = 500;
			this.ToolTipPasswordCache.IsBalloon = true;
			this.ToolTipPasswordCache.ReshowDelay = 100;
			this.ToolTipPasswordCache.ToolTipIcon = ToolTipIcon.Info;
			this.ToolTipPasswordCache.ToolTipTitle = "Password Cache";
			// Docked children are laid out from the last added to the first: GroupPassword docks
			// at the top (y 20, height 88, ending at 108), PanelDistance takes the next 20 (108 to
			// 128), and GroupCachePassword fills the rest (128 to 300); the 20 padding then fills
			// the 320 height.
			this.PanelPassword.BorderStyle = BorderStyles.NoBorder;
			((Control)this.PanelPassword).Controls.Add(this.GroupCachePassword);
			((Control)this.PanelPassword).Controls.Add(this.PanelDistance);
			((Control)this.PanelPassword).Controls.Add(this.GroupPassword);
			((Control)this.PanelPassword).Dock = DockStyle.Fill;
			((Control)this.PanelPassword).Location = new System.Drawing.Point(10, 10);
			((Control)this.PanelPassword).Name = "PanelPassword";
			((Control)this.PanelPassword).Padding = new Padding(20);
			((Control)this.PanelPassword).Size = new System.Drawing.Size(480, 320);
			((Control)this.PanelPassword).TabIndex = 9;
			((XtraPanel)this.PanelPassword).TabStop = true;
			((Control)this.GroupCachePassword).Controls.Add(this.LabelInfoText);
			((Control)this.GroupCachePassword).Controls.Add(this.PanelCachePasswordInfoDistance);
			((Control)this.GroupCachePassword).Controls.Add(this.CheckEditRememberPassword);
			((Control)this.GroupCachePassword).Dock = DockStyle.Fill;
			((Control)this.GroupCachePassword).Location = new System.Drawing.Point(20, 128);
			((Control)this.GroupCachePassword).Name = "GroupCachePassword";
			((Control)this.GroupCachePassword).Padding = new Padding(20);
			((Control)this.GroupCachePassword).Size = new System.Drawing.Size(440, 172);
			((Control)this.GroupCachePassword).TabIndex = 1;
			((Control)this.GroupCachePassword).Text = "Cache Password";
			((AppearanceObject)this.LabelInfoText.Appearance).Image = ResourceCatalog.StatusInformation_32x32;
			// Inside GroupCachePassword the same reverse order applies: the check box docks first
			// at y 41 with height 19, the 10-pixel spacer follows at 60, and this label starts at
			// 70. Vertical auto-size lets the label grow in height for longer translated text.
			this.LabelInfoText.AutoSizeMode = LabelAutoSizeMode.Vertical;
			((Control)this.LabelInfoText).Dock = DockStyle.Top;
			this.LabelInfoText.ImageAlignToText = ImageAlignToText.LeftTop;
			this.LabelInfoText.IndentBetweenImageAndText = 10;
			((Control)this.LabelInfoText).Location = new System.Drawing.Point(22, 70);
			((Control)this.LabelInfoText).Name = "LabelInfoText";
			((Control)this.LabelInfoText).Padding = new Padding(10);
			((Control)this.LabelInfoText).Size = new System.Drawing.Size(396, 59);
			((Control)this.LabelInfoText).TabIndex = 4;
			((Control)this.LabelInfoText).Text = "Cached document passwords are only used when you open files and are cleared when you exit DradaVik. Opening multiple files protected with the same password will only prompt for the password once.";
			((XtraScrollableControl)this.PanelCachePasswordInfoDistance).Appearance.BackColor = Color.Transparent;
			((XtraScrollableControl)this.PanelCachePasswordInfoDistance).Appearance.Options.UseBackColor = true;
			this.PanelCachePasswordInfoDistance.BorderStyle = BorderStyles.NoBorder;
			((Control)this.PanelCachePasswordInfoDistance).Dock = DockStyle.Top;
			((Control)this.PanelCachePasswordInfoDistance).Location = new System.Drawing.Point(22, 60);
			((Control)this.PanelCachePasswordInfoDistance).Name = "PanelCachePasswordInfoDistance";
			((Control)this.PanelCachePasswordInfoDistance).Size = new System.Drawing.Size(396, 10);
			((Control)this.PanelCachePasswordInfoDistance).TabIndex = 3;
			((Control)this.CheckEditRememberPassword).Dock = DockStyle.Top;
			((BaseEdit)this.CheckEditRememberPassword).EditValue = true;
			((Control)this.CheckEditRememberPassword).Location = new System.Drawing.Point(22, 41);
			((Control)this.CheckEditRememberPassword).Name = "CheckEditRememberPassword";
			// The & gives the box an Alt+R mnemonic; LoadLanguageAndResources does not strip it
			// from the translated caption.
			this.CheckEditRememberPassword.Properties.Caption = "&Remember Password";
			((Control)this.CheckEditRememberPassword).Size = new System.Drawing.Size(396, 19);
			((Control)this.CheckEditRememberPassword).TabIndex = 0;
			((XtraScrollableControl)this.PanelDistance).Appearance.BackColor = Color.Transparent;
			((XtraScrollableControl)this.PanelDistance).Appearance.Options.UseBackColor = true;
			this.PanelDistance.BorderStyle = BorderStyles.NoBorder;
			((Control)this.PanelDistance).Dock = DockStyle.Top;
			((Control)this.PanelDistance).Location = new System.Drawing.Point(20, 108);
			((Control)this.PanelDistance).Name = "PanelDistance";
			((Control)this.PanelDistance).Size = new System.Drawing.Size(440, 20);
			((Control)this.PanelDistance).TabIndex = 2;
			((Control)this.GroupPassword).Controls.Add(this.ButtonEditPassword);
			((Control)this.GroupPassword).Dock = DockStyle.Top;
			((Control)this.GroupPassword).Location = new System.Drawing.Point(20, 20);
			((Control)this.GroupPassword).Name = "GroupPassword";
			((Control)this.GroupPassword).Padding = new Padding(20);
			((Control)this.GroupPassword).Size = new System.Drawing.Size(440, 88);
			((Control)this.GroupPassword).TabIndex = 0;
			((XtraPanel)this.GroupPassword).TabStop = true;
			((Control)this.GroupPassword).Text = "Password";
			((Control)this.ButtonEditPassword).Dock = DockStyle.Top;
			((Control)this.ButtonEditPassword).Location = new System.Drawing.Point(22, 41);
			((Control)this.ButtonEditPassword).Name = "ButtonEditPassword";
			toolTipTitleItem.Text = "Password";
			toolTipItem.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "Press CTRL+P to hide or reveal the password.";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			// Adds one glyph button bound to Ctrl+P, with a super tooltip built from the title and
			// info items above; its image comes from the form's resource file.
			this.ButtonEditPassword.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, (System.Drawing.Image)componentResourceManager.GetObject("ButtonEditPassword.Properties.Buttons"), new KeyShortcut(Keys.P | Keys.Control), serializableAppearanceObject, "", null, superToolTip, true)
			});
			this.ButtonEditPassword.Properties.DoNotPaintLine = false;
			// Default mask character; SetPageFromObject may change it through
			// TextEditHelper.SetPasswordChar for Tuple<string, bool> objects.
			this.ButtonEditPassword.Properties.PasswordChar = '•';
			((Control)this.ButtonEditPassword).Size = new System.Drawing.Size(396, 20);
			((Control)this.ButtonEditPassword).TabIndex = 1;
			// PrepareOnEnter runs each time the field gets focus, including the focus given by
			// RefreshAvailability and by PasswordPromptPage_Enter.
			this.ButtonEditPassword.Enter += new EventHandler(this.ButtonEditPassword_Enter);
			base.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			// The sizes above are for 96 DPI and are scaled to the screen DPI; at 144 DPI, for
			// example, the 480-pixel-wide panel becomes 720 pixels.
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.PanelPassword);
			base.Name = "PasswordPromptPage";
			this.Enter += new EventHandler(this.PasswordPromptPage_Enter);
			// Index 0 puts the panel at the front of the z-order, so it is docked last and its
			// Fill takes only the space left by any other docked controls on the page.
			base.Controls.SetChildIndex(this.PanelPassword, 0);
			((System.ComponentModel.ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PanelPassword).EndInit();
			((Control)this.PanelPassword).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.GroupCachePassword).EndInit();
			((Control)this.GroupCachePassword).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.PanelCachePasswordInfoDistance).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditRememberPassword.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PanelDistance).EndInit();
			((System.ComponentModel.ISupportInitialize)this.GroupPassword).EndInit();
			((Control)this.GroupPassword).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.ButtonEditPassword.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
