/*
 * Edits the WQL filter stored in a RoyalWindowsServicesConnection's AdvancedFilterString and lets
 * the user test it against the target host. SetPageFromObject copies the filter into the syntax
 * editor, and UpdateObjectFromPage writes the editor text back. The toolbar menus insert field
 * names, operators and quoted state values at the caret. The Test button builds a
 * ManagementConnectionHelper from the URI, credentials and management endpoint that sibling
 * property pages hold. It sends a ListServices request with the editor text as WQLWhereClause and
 * reports the outcome in a message box. The connectionHelper field is the shared state: each test
 * recreates it, and it is released when a response arrives, before the next test and on dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using CytaTro.Server.RoyalServer;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using App.Dashboard;
using App.ObjectMetadata;
using App.Vnc.Pages;
using App.Web.Pages;
using UiHelpers;
using Resources;
using Localizer = Resources.Localizer;
using ResourceLocalizer = Resources.Localizer;

namespace App.Import.Settings2
{
	/// <summary>
	/// Property page hosted through the static CreatePage, GetTitle and GetIcon members; it needs
	/// SetPageFromObject before any test, because credentials may fall back to the stored
	/// connection.
	/// </summary>
	internal class FilterPage : PropertyPageBase
	{
		public FilterPage()
		{
			InitializeComponent();
			// The override id "AdvancedFilterString" is the key that OnOverrideChanged checks when
			// it enables or disables the editor.
			AddOverride("AdvancedFilterString", Localizer.Translate("Advanced"), "AdvancedFilterString", false);
			SyntaxEditorWQL.Language = FastColoredTextBoxNS.Language.SQL;
			// Subscribed after InitializeComponent, because SyntaxEditorWQL is created there.
			SyntaxEditorWQL.TextChanged += SyntaxEditor_TextChanged;
		}

		/// <summary>
		/// Replaces the designer captions and header text with translated ones, so the State
		/// submenu shows the translated "&amp;State" rather than the designer's "&amp;Status".
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			EmptySpaceItemInfo.Image = ResourceCatalog.ViewFilter_48x48;
			EmptySpaceItemInfo.Text = Localizer.Translate("Configure filter settings to display and work with a subset of records.");
			BarSubItemFieldName.Caption = Localizer.Translate("&Fields");
			BarSubItemOperator.Caption = Localizer.Translate("&Operator");
			BarSubItemStatusTypes.Caption = Localizer.Translate("&State");
			BarButtonItemSyntaxHelp.Caption = Localizer.Translate("&Syntax Help");
			BarButtonItemTestQuery.Caption = Localizer.Translate("&Test");
			BarButtonItemRunning.Caption = Localizer.Translate("Running");
			BarButtonItemStopped.Caption = Localizer.Translate("Stopped");
		}

		protected override void Dispose(bool disposing)
		{
			// Runs before the components are disposed, so a helper that is still open loses its
			// handlers and is disposed along with the page.
			ReleaseConnectionHelper(connectionHelper);
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// A null dataObject also fails the type test, and the GetType call in the message then
		/// throws NullReferenceException.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			isLoading = true;

			if (!(dataObject is RoyalWindowsServicesConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsServicesConnection\" object.".FormatWith(dataObject.GetType().Name));
			}

            RoyalWindowsServicesConnection royalWindowsServicesConnection = ((RoyalWindowsServicesConnection)dataObject);
			// Kept so GetCredentials can fall back to its effective user name and password, and so
			// failures can be logged against it.
			connection = royalWindowsServicesConnection;
			// Setting Text raises TextChanged while isLoading is still true.
			SyntaxEditorWQL.Text = royalWindowsServicesConnection.AdvancedFilterString;
			isLoading = false;
		}

		/// <summary>
		/// The object is only modified in place and the ref argument is never replaced; the same
		/// type check as SetPageFromObject applies.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			if (!(dataObject is RoyalWindowsServicesConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsServicesConnection\" object.".FormatWith(dataObject.GetType().Name));
			}

			((RoyalWindowsServicesConnection)dataObject).AdvancedFilterString = SyntaxEditorWQL.Text;
		}

		public override void RefreshAvailability()
		{
            base.RefreshAvailability();
		}

		public static FilterPage CreatePage()
		{
			return new FilterPage();
		}

		public static string GetTitle()
		{
			return Localizer.Translate("Filter");
		}

		public static Image GetIcon()
		{
			return ResourceCatalog.ViewFilter_16x16;
		}

		private void CreateConnectionHelper()
		{
			// The sibling page is looked up by its translated title, so this key follows the
			// current language.
			string s = Host.GetInformationFromOtherPropertyPage(Localizer.Translate("Windows Services"), "URI") as string;
            // With no URI the method returns without a helper, and the Test click then ends
            // silently because connectionHelper is still null.
            if (string.IsNullOrWhiteSpace(s))
			{
				return;
			}

			connectionHelper = new ManagementConnectionHelper("RoyalServer.ManagementEndpoint.Module.WindowsServices", GetCredentials(), EventHub.Hub.DradaVikUpdateManager, "")
            {
                DestinationHost = s
            };
            // With no endpoint the request is served in-process through OnExecuteLocally;
            // otherwise it goes to the chosen endpoint.
            var value = GetManagementEndpoint();
			if (value == null)
			{
				connectionHelper.ExecuteLocally += new EventHandler<RoyalServerEventArgs>(OnExecuteLocally);
			}
			else
			{
				connectionHelper.ManagementEndpoint = value;
			}

			// Both handlers are attached before Execute is called, so RequestSent records the
			// request ID before any response can be matched.
			connectionHelper.RequestSent += new EventHandler<RoyalServerEventArgs>(OnRequestSent);
			connectionHelper.ResponseRetrieved += new EventHandler<RoyalServerEventArgs>(OnResponseRetrieved);
		}

		private RoyalManagementEndpoint GetManagementEndpoint()
		{
			// Only a Guid value counts; anything else, or an ID whose stored object is not a
			// RoyalManagementEndpoint, yields null. The lookup also searches trashed objects.
			object value = Host.GetInformationFromOtherPropertyPage("Management Endpoint", "ManagementEndpointID");
			if (value is Guid)
			{
				return EventHub.Hub.Store.GetObjectByID((Guid)value, ObjectScopes.IncludeTrashcan) as RoyalManagementEndpoint;
			}
			return null;
		}

		private CredentialInfo GetCredentials()
		{
			// The casts throw InvalidCastException if the Credentials page returns a non-string
			// value.
			string userName = (string)Host.GetInformationFromOtherPropertyPage("Credentials", "UserName");
			string password = (string)Host.GetInformationFromOtherPropertyPage("Credentials", "Password");
			// Both values must come from the Credentials page; if either is null, both are taken
			// from the stored connection instead.
			if (userName != null && password != null)
			{
				return new CredentialInfo(userName, password, string.Empty, string.Empty, Guid.Empty, false);
			}
			userName = connection.EffectiveUsername;
			password = connection.EffectivePassword;
			return new CredentialInfo(userName, password, string.Empty, string.Empty, Guid.Empty, false);
		}

		/// <summary>
		/// Inserts the clicked link's caption padded with spaces; for example "&gt;=" becomes "
		/// &gt;= ". The Name, Caption and State field items also use this handler, because their
		/// captions match the field names.
		/// </summary>
		private void barButtonItem37_ItemClick(object sender, ItemClickEventArgs e)
		{
			SyntaxEditorWQL.InsertText(" " + e.Link.Caption + " ");
		}

		/// <summary>
		/// Inserts the item's Tag instead of its caption, for items whose text differs from the
		/// label: Startup Type inserts " StartMode " and Running inserts " 'Running' ". A null Tag
		/// inserts just the two spaces.
		/// </summary>
		private void BarButtonItemSuccessAudit_ItemClick(object sender, ItemClickEventArgs e)
		{
			SyntaxEditorWQL.InsertText(" " + (string)e.Item.Tag + " ");
		}

		private void SyntaxEditor_TextChanged(object sender, FastColoredTextBoxNS.TextChangedEventArgs e)
		{
			OnSyntaxTextChanged();
		}

		private void BarButtonItemSyntaxHelp_ItemClick(object sender, ItemClickEventArgs e)
		{
			gallelia.DradaVik.StringExtensions.RunExternal("http://msdn.microsoft.com/en-us/library/aa394606(v=vs.85).aspx", "", true, "", false, "", "", false);
		}

		private void BarButtonItemTestQuery_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Drops the previous helper first, so a response to an earlier test can no longer
			// reach this page and only one helper exists at a time.
			ReleaseConnectionHelper(connectionHelper);

			CreateConnectionHelper();
			if (connectionHelper == null)
			{
				return;
			}

			// The flag argument repeats the choice made in CreateConnectionHelper, where a null
			// endpoint means local execution.
			connectionHelper.Execute("ListServices", new RUSerializableDictionary<string, string> { { "WQLWhereClause", SyntaxEditorWQL.Text } }, 1, 0, connectionHelper.ManagementEndpoint == null, false, "");
		}

		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			base.OnOverrideChanged(e);
			if (e.Override.Id == "AdvancedFilterString")
			{
				// The editor is editable only while the override is checked.
				SyntaxEditorWQL.Enabled = e.Override.Checked;
			}
		}

		private void OnExecuteLocally(object sender, RoyalServerEventArgs e)
		{
			// Serves the request in this process and hands the result back through the event args.
			e.LocalExecutionResult = EventHub.Hub.ProcessServerRequest(e.Request);
		}

		private void OnRequestSent(object sender, RoyalServerEventArgs e)
		{
			lastRequest = e.Request;
			lastRequestId = e.Request.RequestID;
		}

		/// <summary>
		/// A response whose ID differs from the last sent request releases the helper and ends the
		/// test without a message.
		/// </summary>
		private void OnResponseRetrieved(object sender, RoyalServerEventArgs e)
		{
			if (e.Response.RequestID != lastRequestId)
			{
				ReleaseConnectionHelper(connectionHelper);
				return;
			}
			// The message boxes run through InvokeIfRequired, because they touch the page from
			// inside the response event.
			TextEditHelper.InvokeIfRequired(this, new MethodInvoker(delegate
			{
				if (this.lastRequest.RequestCommand == "ListServices")
				{
					if (e.Response.ResponseState == ResponseStates.Success)
					{
						foreach (RUDataRow rudataRow in SharedUtils.GetResultTable(e.Response.ServiceResponses[0].ResponseData).Rows)
						{
						}

					}
					else
					{
						// A failed ListServices is logged against the connection as well; the
						// message boxes below report the result of the test.
						PluginManager.Instance.LogPluginEvent(WindowsServicesPlugin.pluginGuid, this.connection, RoyalLogEntry.Severities.Error, "Plugin", e.Response.ResponseErrorText, e.Response.ResponseErrorInfo.ToString(), null);
					}
				}
				// This result message is shown for every matched response, not only for
				// ListServices.
				if (e.Response.ResponseState == ResponseStates.Success)
				{
					MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("The query was successfully executed."), Localizer.Translate("Syntax Check"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				MessageBoxHelper.ShowMessageWithIconOwned(this, "An error occurred while executing the query: {0}".FormatWith(e.Response.ResponseErrorText), Localizer.Translate("Syntax Check"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}));
			ReleaseConnectionHelper(connectionHelper);
		}

		private void OnSyntaxTextChanged()
		{
		}

		/// <summary>
		/// Removing handlers with new delegate instances works, because delegates compare equal by
		/// target and method.
		/// </summary>
		private void ReleaseConnectionHelper(ManagementConnectionHelper helper)
		{
			if (helper == null)
			{
				return;
			}

			helper.RequestSent -= new EventHandler<RoyalServerEventArgs>(OnRequestSent);
			helper.ResponseRetrieved -= new EventHandler<RoyalServerEventArgs>(OnResponseRetrieved);
			helper.ExecuteLocally -= new EventHandler<RoyalServerEventArgs>(OnExecuteLocally);
			helper.Dispose();
			// The field is cleared only when it refers to the released helper, so releasing any
			// other helper leaves the current one in place.
			if (helper == connectionHelper)
			{
				connectionHelper = null;
			}
		}

		/// <summary>
		/// Builds the header text, the standalone toolbar row and the syntax editor below it. Only
		/// the five links added to barFilter appear on the toolbar. Many other items created here
		/// have no link into it.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FilterPage));
			layoutControl1 = new LayoutControl();
			SyntaxEditorWQL = new FastColoredTextBoxNS.FastColoredTextBox();
			standaloneBarDockControl2 = new StandaloneBarDockControl();
			Root = new LayoutControlGroup();
			EmptySpaceItemInfo = new EmptySpaceItem();
			LayoutControlItemSyntaxEditorWQL = new LayoutControlItem();
			layoutControlItem3 = new LayoutControlItem();
			barManager = new BarManager(components);
			barFilter = new Bar();
			BarSubItemFieldName = new BarSubItem();
			barButtonItemName = new BarButtonItem();
			barButtonItemCaption = new BarButtonItem();
			barButtonItemState = new BarButtonItem();
			barButtonItemStartupType = new BarButtonItem();
			BarSubItemOperator = new BarSubItem();
			barButtonItem43 = new BarButtonItem();
			barButtonItem44 = new BarButtonItem();
			barButtonItem45 = new BarButtonItem();
			barButtonItem27 = new BarButtonItem();
			barButtonItem28 = new BarButtonItem();
			barButtonItem29 = new BarButtonItem();
			barButtonItem30 = new BarButtonItem();
			barButtonItem31 = new BarButtonItem();
			barButtonItem32 = new BarButtonItem();
			BarSubItemStatusTypes = new BarSubItem();
			barButtonItem4 = new BarButtonItem();
			BarButtonItemStopped = new BarButtonItem();
			BarButtonItemSyntaxHelp = new BarButtonItem();
			BarButtonItemTestQuery = new BarButtonItem();
			barDockControlTop = new BarDockControl();
			barDockControlBottom = new BarDockControl();
			barDockControlLeft = new BarDockControl();
			barDockControlRight = new BarDockControl();
			barButtonItem1 = new BarButtonItem();
			barButtonItem2 = new BarButtonItem();
			barToolbarsListItem1 = new BarToolbarsListItem();
			barSubItem2 = new BarSubItem();
			barStaticItem1 = new BarStaticItem();
			barStaticItem2 = new BarStaticItem();
			barStaticItem3 = new BarStaticItem();
			barStaticItem4 = new BarStaticItem();
			barStaticItem5 = new BarStaticItem();
			barStaticItem6 = new BarStaticItem();
			barStaticItem7 = new BarStaticItem();
			barStaticItem8 = new BarStaticItem();
			barSubItem3 = new BarSubItem();
			barButtonItem11 = new BarButtonItem();
			barButtonItem12 = new BarButtonItem();
			barButtonItem13 = new BarButtonItem();
			barButtonItem14 = new BarButtonItem();
			barButtonItem15 = new BarButtonItem();
			barButtonItem16 = new BarButtonItem();
			barButtonItem17 = new BarButtonItem();
			barButtonItem18 = new BarButtonItem();
			barStaticItem9 = new BarStaticItem();
			barStaticItem10 = new BarStaticItem();
			barStaticItem11 = new BarStaticItem();
			barSubItem4 = new BarSubItem();
			barButtonItem19 = new BarButtonItem();
			barButtonItem20 = new BarButtonItem();
			barButtonItem21 = new BarButtonItem();
			barButtonItem23 = new BarButtonItem();
			barButtonItem22 = new BarButtonItem();
			barStaticItem12 = new BarStaticItem();
			barStaticItem13 = new BarStaticItem();
			barStaticItem14 = new BarStaticItem();
			barStaticItem15 = new BarStaticItem();
			barStaticItem16 = new BarStaticItem();
			barStaticItem17 = new BarStaticItem();
			barStaticItem18 = new BarStaticItem();
			barStaticItem19 = new BarStaticItem();
			barStaticItem20 = new BarStaticItem();
			barStaticItem21 = new BarStaticItem();
			barButtonItem6 = new BarButtonItem();
			barButtonItem7 = new BarButtonItem();
			barButtonItem8 = new BarButtonItem();
			barButtonItem9 = new BarButtonItem();
			barButtonItem10 = new BarButtonItem();
			barButtonItem24 = new BarButtonItem();
			barButtonItem25 = new BarButtonItem();
			barButtonItem26 = new BarButtonItem();
			barSubItem1 = new BarSubItem();
			barButtonItem33 = new BarButtonItem();
			barButtonItem34 = new BarButtonItem();
			barButtonItem35 = new BarButtonItem();
			barButtonItem36 = new BarButtonItem();
			barButtonItem37 = new BarButtonItem();
			BarButtonItemRunning = new BarButtonItem();
			BarButtonItemInformation = new BarButtonItem();
			BarButtonItemFailureAudit = new BarButtonItem();
			BarButtonItemSuccessAudit = new BarButtonItem();
			barStaticItem22 = new BarStaticItem();
			imageCollectionLevels = new ImageCollection(components);
			barButtonItem3 = new BarButtonItem();
			((ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((ISupportInitialize)SyntaxEditorWQL).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)EmptySpaceItemInfo).BeginInit();
			((ISupportInitialize)LayoutControlItemSyntaxEditorWQL).BeginInit();
			((ISupportInitialize)layoutControlItem3).BeginInit();
			((ISupportInitialize)barManager).BeginInit();
			((ISupportInitialize)imageCollectionLevels).BeginInit();
			SuspendLayout();
			// layoutControl1
			layoutControl1.Controls.Add(SyntaxEditorWQL);
			layoutControl1.Controls.Add(standaloneBarDockControl2);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(10, 10);
			layoutControl1.Margin = new Padding(41, 19, 41, 19);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1271, 317, 250, 350);
			layoutControl1.Root = Root;
			layoutControl1.Size = new Size(480, 330);
			layoutControl1.TabIndex = 0;
			layoutControl1.Text = "layoutControl1";
			// SyntaxEditorWQL
			SyntaxEditorWQL.AllowMacroRecording = false;
			SyntaxEditorWQL.AutoIndent = false;
			SyntaxEditorWQL.AutoIndentExistingLines = false;
			SyntaxEditorWQL.AutoScrollMinSize = new Size(6, 19);
			SyntaxEditorWQL.BackBrush = null;
			SyntaxEditorWQL.BorderStyle = BorderStyle.FixedSingle;
			SyntaxEditorWQL.CharHeight = 15;
			SyntaxEditorWQL.CharWidth = 7;
			SyntaxEditorWQL.Cursor = Cursors.IBeam;
			SyntaxEditorWQL.DisabledColor = Color.FromArgb(100, 180, 180, 180);
			SyntaxEditorWQL.Font = new Font("Consolas", 9.75f);
			SyntaxEditorWQL.IsReplaceMode = false;
			SyntaxEditorWQL.Location = new Point(4, 101);
			SyntaxEditorWQL.Margin = new Padding(41, 19, 41, 19);
			SyntaxEditorWQL.Name = "SyntaxEditorWQL";
			SyntaxEditorWQL.Paddings = new Padding(2);
			SyntaxEditorWQL.SelectionColor = Color.FromArgb(60, 0, 0, 255);
			SyntaxEditorWQL.ShowLineNumbers = false;
			SyntaxEditorWQL.Size = new Size(472, 225);
			SyntaxEditorWQL.TabIndex = 14;
			SyntaxEditorWQL.Zoom = 100;
			// standaloneBarDockControl2
			standaloneBarDockControl2.CausesValidation = false;
			standaloneBarDockControl2.Location = new Point(2, 66);
			standaloneBarDockControl2.Margin = new Padding(41, 19, 41, 19);
			standaloneBarDockControl2.Name = "standaloneBarDockControl2";
			standaloneBarDockControl2.Size = new Size(476, 29);
			standaloneBarDockControl2.Text = "standaloneBarDockControl2";
			// Root
			Root.CustomizationFormText = "Root";
			Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[] { EmptySpaceItemInfo, LayoutControlItemSyntaxEditorWQL, layoutControlItem3 });
			Root.Location = new Point(0, 0);
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.Size = new Size(480, 330);
			Root.Text = "Root";
			Root.TextVisible = false;
			// EmptySpaceItemInfo
			EmptySpaceItemInfo.AllowHotTrack = false;
			EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
			EmptySpaceItemInfo.CustomizationFormText = "Configure the filter using the Basic tab and for even more fine grained conditions use the Advanced tab.";
			EmptySpaceItemInfo.ImageToTextDistance = 10;
			EmptySpaceItemInfo.Location = new Point(0, 0);
			EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			EmptySpaceItemInfo.MinSize = new Size(173, 64);
			EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			EmptySpaceItemInfo.Size = new Size(480, 64);
			EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			EmptySpaceItemInfo.Text = "Configure filter settings to display and work with a subset of records.";
			EmptySpaceItemInfo.TextSize = new Size(0, 0);
			EmptySpaceItemInfo.TextVisible = true;
			// LayoutControlItemSyntaxEditorWQL
			LayoutControlItemSyntaxEditorWQL.Control = SyntaxEditorWQL;
			LayoutControlItemSyntaxEditorWQL.CustomizationFormText = "layouLControlItemSyntaxEditorWQL";
			LayoutControlItemSyntaxEditorWQL.Location = new Point(0, 97);
			LayoutControlItemSyntaxEditorWQL.Name = "LayoutControlItemSyntaxEditorWQL";
			LayoutControlItemSyntaxEditorWQL.Size = new Size(480, 233);
			LayoutControlItemSyntaxEditorWQL.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			LayoutControlItemSyntaxEditorWQL.Text = "LayoutControlItemSyntaxEditorWQL";
			LayoutControlItemSyntaxEditorWQL.TextSize = new Size(0, 0);
			LayoutControlItemSyntaxEditorWQL.TextToControlDistance = 0;
			LayoutControlItemSyntaxEditorWQL.TextVisible = false;
			// layoutControlItem3
			layoutControlItem3.Control = standaloneBarDockControl2;
			layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			layoutControlItem3.Location = new Point(0, 64);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new Size(480, 33);
			layoutControlItem3.Text = "layoutControlItem3";
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextToControlDistance = 0;
			layoutControlItem3.TextVisible = false;
			// barManager
			barManager.Bars.AddRange(new Bar[] { barFilter });
			barManager.Categories.AddRange(new BarManagerCategory[] { new BarManagerCategory("Cat1", new Guid("80696cac-38d9-4fb6-8447-d2548da882e6")) });
			barManager.DockControls.Add(barDockControlTop);
			barManager.DockControls.Add(barDockControlBottom);
			barManager.DockControls.Add(barDockControlLeft);
			barManager.DockControls.Add(barDockControlRight);
			barManager.DockControls.Add(standaloneBarDockControl2);
			barManager.Form = this;
			barManager.Items.AddRange(new BarItem[]
			{
				barButtonItem1, barButtonItem2, barToolbarsListItem1, BarSubItemFieldName, barSubItem2, barStaticItem1, barStaticItem2, barStaticItem3,
				barStaticItem4, barStaticItem5, barStaticItem6, barStaticItem7, barStaticItem8, barSubItem3, barStaticItem9, barStaticItem10,
				barStaticItem11, barSubItem4, barStaticItem12, barStaticItem13, barStaticItem14, barStaticItem15, barStaticItem16, barStaticItem17,
				barStaticItem18, barStaticItem19, barStaticItem20, barStaticItem21, barButtonItemName, barButtonItemCaption, barButtonItemState, barButtonItem6,
				barButtonItem7, barButtonItem8, barButtonItem9, barButtonItem10, barButtonItem11, barButtonItem12, barButtonItem13, barButtonItem14,
				barButtonItem15, barButtonItem16, barButtonItem17, barButtonItem18, barButtonItem19, barButtonItem20, barButtonItem21, barButtonItem22,
				barButtonItem23, BarSubItemOperator, barButtonItem24, barButtonItem25, barButtonItem26, barButtonItem27, barButtonItem28, barButtonItem29,
				barButtonItem30, barButtonItem31, barButtonItem32, barSubItem1, barButtonItem33, barButtonItem34, barButtonItem35, barButtonItem36,
				barButtonItem37, BarSubItemStatusTypes, BarButtonItemRunning, BarButtonItemStopped, BarButtonItemInformation, BarButtonItemFailureAudit, BarButtonItemSuccessAudit, barButtonItem43,
				barButtonItem44, barButtonItem45, barStaticItem22, BarButtonItemSyntaxHelp, BarButtonItemTestQuery, barButtonItem4, barButtonItemStartupType
			});
			barManager.MaxItemId = 79;
			// barFilter
			barFilter.BarName = "Custom 3";
			barFilter.DockCol = 0;
			barFilter.DockRow = 0;
			barFilter.DockStyle = BarDockStyle.Standalone;
			barFilter.FloatLocation = new Point(1394, 379);
			barFilter.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(BarSubItemFieldName),
				new LinkPersistInfo(BarSubItemOperator),
				new LinkPersistInfo(BarSubItemStatusTypes, true),
				new LinkPersistInfo(BarButtonItemSyntaxHelp),
				new LinkPersistInfo(BarButtonItemTestQuery, true)
			});
			barFilter.OptionsBar.AllowQuickCustomization = false;
			barFilter.OptionsBar.DisableClose = true;
			barFilter.OptionsBar.DisableCustomization = true;
			barFilter.OptionsBar.DrawDragBorder = false;
			barFilter.OptionsBar.UseWholeRow = true;
			barFilter.StandaloneBarDockControl = standaloneBarDockControl2;
			barFilter.Text = "Custom 3";
			// BarSubItemFieldName
			BarSubItemFieldName.Caption = "&Fields";
			BarSubItemFieldName.Id = 3;
			BarSubItemFieldName.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(barButtonItemName),
				new LinkPersistInfo(barButtonItemCaption),
				new LinkPersistInfo(barButtonItemState),
				new LinkPersistInfo(barButtonItemStartupType)
			});
			BarSubItemFieldName.Name = "BarSubItemFieldName";
			BarSubItemFieldName.PaintStyle = BarItemPaintStyle.CaptionInMenu;
			// barButtonItemName
			barButtonItemName.Caption = "Name";
			barButtonItemName.Id = 28;
			barButtonItemName.Name = "barButtonItemName";
			barButtonItemName.Tag = "Name";
			barButtonItemName.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItemCaption
			barButtonItemCaption.Caption = "Caption";
			barButtonItemCaption.Id = 29;
			barButtonItemCaption.Name = "barButtonItemCaption";
			barButtonItemCaption.Tag = "Caption";
			barButtonItemCaption.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItemState
			barButtonItemState.Caption = "State";
			barButtonItemState.Id = 30;
			barButtonItemState.Name = "barButtonItemState";
			barButtonItemState.Tag = "State";
			barButtonItemState.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItemStartupType
			barButtonItemStartupType.Caption = "Startup Type";
			barButtonItemStartupType.Id = 78;
			barButtonItemStartupType.Name = "barButtonItemStartupType";
			barButtonItemStartupType.Tag = "StartMode";
			barButtonItemStartupType.ItemClick += new ItemClickEventHandler(BarButtonItemSuccessAudit_ItemClick);
			// BarSubItemOperator
			BarSubItemOperator.Caption = "&Operator";
			BarSubItemOperator.Id = 49;
			BarSubItemOperator.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(barButtonItem43),
				new LinkPersistInfo(barButtonItem44),
				new LinkPersistInfo(barButtonItem45),
				new LinkPersistInfo(barButtonItem27, true),
				new LinkPersistInfo(barButtonItem28),
				new LinkPersistInfo(barButtonItem29),
				new LinkPersistInfo(barButtonItem30),
				new LinkPersistInfo(barButtonItem31),
				new LinkPersistInfo(barButtonItem32)
			});
			BarSubItemOperator.Name = "BarSubItemOperator";
			BarSubItemOperator.PaintStyle = BarItemPaintStyle.CaptionInMenu;
			// barButtonItem43
			barButtonItem43.Caption = "AND";
			barButtonItem43.Id = 71;
			barButtonItem43.Name = "barButtonItem43";
			barButtonItem43.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem44
			barButtonItem44.Caption = "OR";
			barButtonItem44.Id = 72;
			barButtonItem44.Name = "barButtonItem44";
			barButtonItem44.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem45
			barButtonItem45.Caption = "NOT";
			barButtonItem45.Id = 73;
			barButtonItem45.Name = "barButtonItem45";
			barButtonItem45.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem27
			barButtonItem27.Caption = "=";
			barButtonItem27.Id = 53;
			barButtonItem27.Name = "barButtonItem27";
			barButtonItem27.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem28
			barButtonItem28.Caption = "<";
			barButtonItem28.Id = 54;
			barButtonItem28.Name = "barButtonItem28";
			barButtonItem28.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem29
			barButtonItem29.Caption = ">";
			barButtonItem29.Id = 55;
			barButtonItem29.Name = "barButtonItem29";
			barButtonItem29.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem30
			barButtonItem30.Caption = "<=";
			barButtonItem30.Id = 56;
			barButtonItem30.Name = "barButtonItem30";
			barButtonItem30.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem31
			barButtonItem31.Caption = ">=";
			barButtonItem31.Id = 57;
			barButtonItem31.Name = "barButtonItem31";
			barButtonItem31.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem32
			barButtonItem32.Caption = "!=";
			barButtonItem32.Id = 58;
			barButtonItem32.Name = "barButtonItem32";
			barButtonItem32.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// BarSubItemStatusTypes
			BarSubItemStatusTypes.Caption = "&Status";
			BarSubItemStatusTypes.Id = 65;
			BarSubItemStatusTypes.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(barButtonItem4),
				new LinkPersistInfo(BarButtonItemStopped)
			});
			BarSubItemStatusTypes.Name = "BarSubItemStatusTypes";
			BarSubItemStatusTypes.PaintStyle = BarItemPaintStyle.CaptionInMenu;
			// barButtonItem4
			barButtonItem4.Caption = "Running";
			barButtonItem4.Id = 77;
			barButtonItem4.Name = "barButtonItem4";
			barButtonItem4.Tag = "'Running'";
			barButtonItem4.ItemClick += new ItemClickEventHandler(BarButtonItemSuccessAudit_ItemClick);
			// BarButtonItemStopped
			BarButtonItemStopped.Caption = "Stopped";
			BarButtonItemStopped.Id = 67;
			BarButtonItemStopped.Name = "BarButtonItemStopped";
			BarButtonItemStopped.Tag = "'Stopped'";
			BarButtonItemStopped.ItemClick += new ItemClickEventHandler(BarButtonItemSuccessAudit_ItemClick);
			// BarButtonItemSyntaxHelp
			BarButtonItemSyntaxHelp.Caption = "&Syntax Help";
			BarButtonItemSyntaxHelp.Id = 75;
			BarButtonItemSyntaxHelp.Name = "BarButtonItemSyntaxHelp";
			BarButtonItemSyntaxHelp.PaintStyle = BarItemPaintStyle.CaptionInMenu;
			BarButtonItemSyntaxHelp.ItemClick += new ItemClickEventHandler(BarButtonItemSyntaxHelp_ItemClick);
			// BarButtonItemTestQuery
			BarButtonItemTestQuery.Alignment = BarItemLinkAlignment.Right;
			BarButtonItemTestQuery.Caption = "&Test";
			BarButtonItemTestQuery.Id = 76;
			BarButtonItemTestQuery.Name = "BarButtonItemTestQuery";
			BarButtonItemTestQuery.PaintStyle = BarItemPaintStyle.CaptionInMenu;
			BarButtonItemTestQuery.ItemClick += new ItemClickEventHandler(BarButtonItemTestQuery_ItemClick);
			// barDockControlTop
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = DockStyle.Top;
			barDockControlTop.Location = new Point(10, 10);
			barDockControlTop.Margin = new Padding(41, 19, 41, 19);
			barDockControlTop.Size = new Size(480, 0);
			// barDockControlBottom
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = DockStyle.Bottom;
			barDockControlBottom.Location = new Point(10, 340);
			barDockControlBottom.Margin = new Padding(41, 19, 41, 19);
			barDockControlBottom.Size = new Size(480, 0);
			// barDockControlLeft
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = DockStyle.Left;
			barDockControlLeft.Location = new Point(10, 10);
			barDockControlLeft.Margin = new Padding(41, 19, 41, 19);
			barDockControlLeft.Size = new Size(0, 330);
			// barDockControlRight
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = DockStyle.Right;
			barDockControlRight.Location = new Point(490, 10);
			barDockControlRight.Margin = new Padding(41, 19, 41, 19);
			barDockControlRight.Size = new Size(0, 330);
			// barButtonItem1
			barButtonItem1.Caption = "barButtonItem1";
			barButtonItem1.CategoryGuid = new Guid("80696cac-38d9-4fb6-8447-d2548da882e6");
			barButtonItem1.Id = 0;
			barButtonItem1.Name = "barButtonItem1";
			// barButtonItem2
			barButtonItem2.Caption = "Operator";
			barButtonItem2.Id = 1;
			barButtonItem2.Name = "barButtonItem2";
			// barToolbarsListItem1
			barToolbarsListItem1.Caption = "barToolbarsListItem1";
			barToolbarsListItem1.Id = 2;
			barToolbarsListItem1.Name = "barToolbarsListItem1";
			// barSubItem2
			barSubItem2.Caption = "barSubItem2";
			barSubItem2.Id = 4;
			barSubItem2.Name = "barSubItem2";
			// barStaticItem1
			barStaticItem1.Caption = "RecordNumber";
			barStaticItem1.Id = 5;
			barStaticItem1.Name = "barStaticItem1";
			barStaticItem1.TextAlignment = StringAlignment.Near;
			// barStaticItem2
			barStaticItem2.Caption = "Category";
			barStaticItem2.Id = 6;
			barStaticItem2.Name = "barStaticItem2";
			barStaticItem2.TextAlignment = StringAlignment.Near;
			// barStaticItem3
			barStaticItem3.Caption = "SourceName";
			barStaticItem3.Id = 7;
			barStaticItem3.Name = "barStaticItem3";
			barStaticItem3.TextAlignment = StringAlignment.Near;
			// barStaticItem4
			barStaticItem4.Caption = "EventCode";
			barStaticItem4.Id = 8;
			barStaticItem4.Name = "barStaticItem4";
			barStaticItem4.TextAlignment = StringAlignment.Near;
			// barStaticItem5
			barStaticItem5.Caption = "EventType";
			barStaticItem5.Id = 9;
			barStaticItem5.Name = "barStaticItem5";
			barStaticItem5.TextAlignment = StringAlignment.Near;
			// barStaticItem6
			barStaticItem6.Caption = "User";
			barStaticItem6.Id = 10;
			barStaticItem6.Name = "barStaticItem6";
			barStaticItem6.TextAlignment = StringAlignment.Near;
			// barStaticItem7
			barStaticItem7.Caption = "TimeGenerated";
			barStaticItem7.Id = 11;
			barStaticItem7.Name = "barStaticItem7";
			barStaticItem7.TextAlignment = StringAlignment.Near;
			// barStaticItem8
			barStaticItem8.Caption = "Logfile";
			barStaticItem8.Id = 12;
			barStaticItem8.Name = "barStaticItem8";
			barStaticItem8.TextAlignment = StringAlignment.Near;
			// barSubItem3
			barSubItem3.Caption = "Operator";
			barSubItem3.Id = 13;
			barSubItem3.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(barButtonItem11),
				new LinkPersistInfo(barButtonItem12),
				new LinkPersistInfo(barButtonItem13),
				new LinkPersistInfo(barButtonItem14),
				new LinkPersistInfo(barButtonItem15),
				new LinkPersistInfo(barButtonItem16),
				new LinkPersistInfo(barButtonItem17),
				new LinkPersistInfo(barButtonItem18)
			});
			barSubItem3.Name = "barSubItem3";
			// barButtonItem11
			barButtonItem11.Caption = "AND";
			barButtonItem11.Id = 36;
			barButtonItem11.Name = "barButtonItem11";
			barButtonItem11.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem12
			barButtonItem12.Caption = "OR";
			barButtonItem12.Id = 37;
			barButtonItem12.Name = "barButtonItem12";
			barButtonItem12.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem13
			barButtonItem13.Caption = "NOT";
			barButtonItem13.Id = 38;
			barButtonItem13.Name = "barButtonItem13";
			barButtonItem13.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem14
			barButtonItem14.Caption = ">";
			barButtonItem14.Id = 39;
			barButtonItem14.Name = "barButtonItem14";
			barButtonItem14.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem15
			barButtonItem15.Caption = ">=";
			barButtonItem15.Id = 40;
			barButtonItem15.Name = "barButtonItem15";
			barButtonItem15.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem16
			barButtonItem16.Caption = "<";
			barButtonItem16.Id = 41;
			barButtonItem16.Name = "barButtonItem16";
			barButtonItem16.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem17
			barButtonItem17.Caption = "<=";
			barButtonItem17.Id = 42;
			barButtonItem17.Name = "barButtonItem17";
			barButtonItem17.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem18
			barButtonItem18.Caption = "!=";
			barButtonItem18.Id = 43;
			barButtonItem18.Name = "barButtonItem18";
			barButtonItem18.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barStaticItem9
			barStaticItem9.Caption = "AND";
			barStaticItem9.Id = 14;
			barStaticItem9.Name = "barStaticItem9";
			barStaticItem9.TextAlignment = StringAlignment.Near;
			// barStaticItem10
			barStaticItem10.Caption = "OR";
			barStaticItem10.Id = 15;
			barStaticItem10.Name = "barStaticItem10";
			barStaticItem10.TextAlignment = StringAlignment.Near;
			// barStaticItem11
			barStaticItem11.Caption = "NOT";
			barStaticItem11.Id = 16;
			barStaticItem11.Name = "barStaticItem11";
			barStaticItem11.TextAlignment = StringAlignment.Near;
			// barSubItem4
			barSubItem4.Caption = "EventTypes";
			barSubItem4.Id = 17;
			barSubItem4.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(barButtonItem19),
				new LinkPersistInfo(barButtonItem20),
				new LinkPersistInfo(barButtonItem21),
				new LinkPersistInfo(barButtonItem23),
				new LinkPersistInfo(barButtonItem22)
			});
			barSubItem4.Name = "barSubItem4";
			// barButtonItem19
			barButtonItem19.Caption = "Information";
			barButtonItem19.Id = 44;
			barButtonItem19.Name = "barButtonItem19";
			barButtonItem19.Tag = "3";
			barButtonItem19.ItemClick += new ItemClickEventHandler(BarButtonItemSuccessAudit_ItemClick);
			// barButtonItem20
			barButtonItem20.Caption = "Warning";
			barButtonItem20.Id = 45;
			barButtonItem20.Name = "barButtonItem20";
			barButtonItem20.Tag = "2";
			barButtonItem20.ItemClick += new ItemClickEventHandler(BarButtonItemSuccessAudit_ItemClick);
			// barButtonItem21
			barButtonItem21.Caption = "Error";
			barButtonItem21.Id = 46;
			barButtonItem21.Name = "barButtonItem21";
			barButtonItem21.Tag = "1";
			barButtonItem21.ItemClick += new ItemClickEventHandler(BarButtonItemSuccessAudit_ItemClick);
			// barButtonItem23
			barButtonItem23.Caption = "Audit Failure";
			barButtonItem23.Id = 48;
			barButtonItem23.Name = "barButtonItem23";
			barButtonItem23.Tag = "4";
			barButtonItem23.ItemClick += new ItemClickEventHandler(BarButtonItemSuccessAudit_ItemClick);
			// barButtonItem22
			barButtonItem22.Caption = "Audit Success";
			barButtonItem22.Id = 47;
			barButtonItem22.Name = "barButtonItem22";
			barButtonItem22.Tag = "5";
			barButtonItem22.ItemClick += new ItemClickEventHandler(BarButtonItemSuccessAudit_ItemClick);
			// barStaticItem12
			barStaticItem12.Caption = "Information";
			barStaticItem12.Id = 18;
			barStaticItem12.Name = "barStaticItem12";
			barStaticItem12.TextAlignment = StringAlignment.Near;
			// barStaticItem13
			barStaticItem13.Caption = "Warning";
			barStaticItem13.Id = 19;
			barStaticItem13.Name = "barStaticItem13";
			barStaticItem13.TextAlignment = StringAlignment.Near;
			// barStaticItem14
			barStaticItem14.Caption = "Error";
			barStaticItem14.Id = 20;
			barStaticItem14.Name = "barStaticItem14";
			barStaticItem14.TextAlignment = StringAlignment.Near;
			// barStaticItem15
			barStaticItem15.Caption = "Audit Success";
			barStaticItem15.Id = 21;
			barStaticItem15.Name = "barStaticItem15";
			barStaticItem15.TextAlignment = StringAlignment.Near;
			// barStaticItem16
			barStaticItem16.Caption = "Audit Failure";
			barStaticItem16.Id = 22;
			barStaticItem16.Name = "barStaticItem16";
			barStaticItem16.TextAlignment = StringAlignment.Near;
			// barStaticItem17
			barStaticItem17.Caption = ">";
			barStaticItem17.Id = 23;
			barStaticItem17.Name = "barStaticItem17";
			barStaticItem17.TextAlignment = StringAlignment.Near;
			// barStaticItem18
			barStaticItem18.Caption = ">=";
			barStaticItem18.Id = 24;
			barStaticItem18.Name = "barStaticItem18";
			barStaticItem18.TextAlignment = StringAlignment.Near;
			// barStaticItem19
			barStaticItem19.Caption = "<";
			barStaticItem19.Id = 25;
			barStaticItem19.Name = "barStaticItem19";
			barStaticItem19.TextAlignment = StringAlignment.Near;
			// barStaticItem20
			barStaticItem20.Caption = ">=";
			barStaticItem20.Id = 26;
			barStaticItem20.Name = "barStaticItem20";
			barStaticItem20.TextAlignment = StringAlignment.Near;
			// barStaticItem21
			barStaticItem21.Caption = "!=";
			barStaticItem21.Id = 27;
			barStaticItem21.Name = "barStaticItem21";
			barStaticItem21.TextAlignment = StringAlignment.Near;
			// barButtonItem6
			barButtonItem6.Caption = "EventCode";
			barButtonItem6.Id = 31;
			barButtonItem6.Name = "barButtonItem6";
			barButtonItem6.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem7
			barButtonItem7.Caption = "EventType";
			barButtonItem7.Id = 32;
			barButtonItem7.Name = "barButtonItem7";
			barButtonItem7.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem8
			barButtonItem8.Caption = "User";
			barButtonItem8.Id = 33;
			barButtonItem8.Name = "barButtonItem8";
			barButtonItem8.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem9
			barButtonItem9.Caption = "TimeGenerated";
			barButtonItem9.Id = 34;
			barButtonItem9.Name = "barButtonItem9";
			barButtonItem9.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem10
			barButtonItem10.Caption = "Logfile";
			barButtonItem10.Id = 35;
			barButtonItem10.Name = "barButtonItem10";
			barButtonItem10.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem24
			barButtonItem24.Caption = "AND";
			barButtonItem24.Id = 50;
			barButtonItem24.Name = "barButtonItem24";
			// barButtonItem25
			barButtonItem25.Caption = "OR";
			barButtonItem25.Id = 51;
			barButtonItem25.Name = "barButtonItem25";
			// barButtonItem26
			barButtonItem26.Caption = "NOT";
			barButtonItem26.Id = 52;
			barButtonItem26.Name = "barButtonItem26";
			// barSubItem1
			barSubItem1.Caption = "Keywords";
			barSubItem1.Id = 59;
			barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(barButtonItem33),
				new LinkPersistInfo(barButtonItem34),
				new LinkPersistInfo(barButtonItem35),
				new LinkPersistInfo(barButtonItem36),
				new LinkPersistInfo(barButtonItem37)
			});
			barSubItem1.Name = "barSubItem1";
			// barButtonItem33
			barButtonItem33.Caption = "AND";
			barButtonItem33.Id = 60;
			barButtonItem33.Name = "barButtonItem33";
			barButtonItem33.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem34
			barButtonItem34.Caption = "OR";
			barButtonItem34.Id = 61;
			barButtonItem34.Name = "barButtonItem34";
			barButtonItem34.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem35
			barButtonItem35.Caption = "NOT";
			barButtonItem35.Id = 62;
			barButtonItem35.Name = "barButtonItem35";
			barButtonItem35.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem36
			barButtonItem36.Caption = "WHERE";
			barButtonItem36.Id = 63;
			barButtonItem36.Name = "barButtonItem36";
			barButtonItem36.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// barButtonItem37
			barButtonItem37.Caption = "WITHIN";
			barButtonItem37.Id = 64;
			barButtonItem37.Name = "barButtonItem37";
			barButtonItem37.ItemClick += new ItemClickEventHandler(barButtonItem37_ItemClick);
			// BarButtonItemRunning
			BarButtonItemRunning.Caption = "Running";
			BarButtonItemRunning.Id = 66;
			BarButtonItemRunning.Name = "BarButtonItemRunning";
			BarButtonItemRunning.PaintStyle = BarItemPaintStyle.CaptionInMenu;
			BarButtonItemRunning.Tag = "Running";
			BarButtonItemRunning.ItemClick += new ItemClickEventHandler(BarButtonItemSuccessAudit_ItemClick);
			// BarButtonItemInformation
			BarButtonItemInformation.Caption = "Information";
			BarButtonItemInformation.Id = 68;
			BarButtonItemInformation.Name = "BarButtonItemInformation";
			BarButtonItemInformation.Tag = "3";
			BarButtonItemInformation.ItemClick += new ItemClickEventHandler(BarButtonItemSuccessAudit_ItemClick);
			// BarButtonItemFailureAudit
			BarButtonItemFailureAudit.Caption = "Failure Audit";
			BarButtonItemFailureAudit.Id = 69;
			BarButtonItemFailureAudit.Name = "BarButtonItemFailureAudit";
			BarButtonItemFailureAudit.Tag = "4";
			BarButtonItemFailureAudit.ItemClick += new ItemClickEventHandler(BarButtonItemSuccessAudit_ItemClick);
			// BarButtonItemSuccessAudit
			BarButtonItemSuccessAudit.Caption = "Success Audit";
			BarButtonItemSuccessAudit.Id = 70;
			BarButtonItemSuccessAudit.Name = "BarButtonItemSuccessAudit";
			BarButtonItemSuccessAudit.Tag = "5";
			BarButtonItemSuccessAudit.ItemClick += new ItemClickEventHandler(BarButtonItemSuccessAudit_ItemClick);
			// barStaticItem22
			barStaticItem22.Caption = "---";
			barStaticItem22.Id = 74;
			barStaticItem22.Name = "barStaticItem22";
			barStaticItem22.TextAlignment = StringAlignment.Near;
			// imageCollectionLevels
			imageCollectionLevels.ImageStream = (ImageCollectionStreamer)resources.GetObject("ImageCollectionLevels.ImageStream");
			// barButtonItem3
			barButtonItem3.Caption = "Stopped";
			barButtonItem3.Id = 67;
			barButtonItem3.Name = "barButtonItem3";
			barButtonItem3.Tag = "2";
			// FilterPage
			Appearance.Font = new Font("Segoe UI", 9f);
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(layoutControl1);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			MinimumSize = new Size(500, 350);
			Name = "FilterPage";
			Size = new Size(500, 350);
			Controls.SetChildIndex(barDockControlTop, 0);
			Controls.SetChildIndex(barDockControlBottom, 0);
			Controls.SetChildIndex(barDockControlRight, 0);
			Controls.SetChildIndex(barDockControlLeft, 0);
			Controls.SetChildIndex(layoutControl1, 0);
			((ISupportInitialize)PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((ISupportInitialize)SyntaxEditorWQL).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)EmptySpaceItemInfo).EndInit();
			((ISupportInitialize)LayoutControlItemSyntaxEditorWQL).EndInit();
			((ISupportInitialize)layoutControlItem3).EndInit();
			((ISupportInitialize)barManager).EndInit();
			((ISupportInitialize)imageCollectionLevels).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Set to true only for the duration of SetPageFromObject's text assignment.
		/// </summary>
		private bool isLoading;

		/// <summary>
		/// Compared with each response's RequestID; it stays Guid.Empty until the first
		/// RequestSent.
		/// </summary>
		private Guid lastRequestId = Guid.Empty;

		/// <summary>
		/// Its RequestCommand decides whether a response is treated as a ListServices result.
		/// </summary>
		private RoyalServerRequest lastRequest;

		private RoyalWindowsServicesConnection connection;

		/// <summary>
		/// Non-null only between a Test click that found a URI and the release of that helper.
		/// </summary>
		private ManagementConnectionHelper connectionHelper;

		private IContainer components;

		private LayoutControl layoutControl1;

		private LayoutControlGroup Root;

		private BarManager barManager;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private BarButtonItem barButtonItem1;

		private BarSubItem BarSubItemFieldName;

		private BarStaticItem barStaticItem1;

		private BarStaticItem barStaticItem2;

		private BarButtonItem barButtonItem2;

		private BarToolbarsListItem barToolbarsListItem1;

		private BarSubItem barSubItem2;

		private BarStaticItem barStaticItem3;

		private BarStaticItem barStaticItem4;

		private BarStaticItem barStaticItem5;

		private BarStaticItem barStaticItem6;

		private BarStaticItem barStaticItem7;

		private BarStaticItem barStaticItem8;

		private BarSubItem barSubItem3;

		private BarStaticItem barStaticItem9;

		private BarStaticItem barStaticItem10;

		private BarStaticItem barStaticItem11;

		private BarSubItem barSubItem4;

		private BarStaticItem barStaticItem12;

		private BarStaticItem barStaticItem13;

		private BarStaticItem barStaticItem14;

		private BarStaticItem barStaticItem15;

		private BarStaticItem barStaticItem16;

		private BarStaticItem barStaticItem17;

		private BarStaticItem barStaticItem18;

		private BarStaticItem barStaticItem19;

		private BarStaticItem barStaticItem20;

		private BarStaticItem barStaticItem21;

		private BarButtonItem barButtonItemName;

		private BarButtonItem barButtonItemCaption;

		private BarButtonItem barButtonItemState;

		private BarButtonItem barButtonItem6;

		private BarButtonItem barButtonItem7;

		private BarButtonItem barButtonItem8;

		private BarButtonItem barButtonItem9;

		private BarButtonItem barButtonItem10;

		private BarButtonItem barButtonItem11;

		private BarButtonItem barButtonItem12;

		private BarButtonItem barButtonItem13;

		private BarButtonItem barButtonItem14;

		private BarButtonItem barButtonItem15;

		private BarButtonItem barButtonItem16;

		private BarButtonItem barButtonItem17;

		private BarButtonItem barButtonItem18;

		private BarButtonItem barButtonItem19;

		private BarButtonItem barButtonItem20;

		private BarButtonItem barButtonItem21;

		private BarButtonItem barButtonItem22;

		private BarButtonItem barButtonItem23;

		private StandaloneBarDockControl standaloneBarDockControl2;

		private Bar barFilter;

		private LayoutControlItem layoutControlItem3;

		private ImageCollection imageCollectionLevels;

		private BarSubItem BarSubItemOperator;

		private BarButtonItem barButtonItem27;

		private BarButtonItem barButtonItem28;

		private BarButtonItem barButtonItem29;

		private BarButtonItem barButtonItem30;

		private BarButtonItem barButtonItem31;

		private BarButtonItem barButtonItem32;

		private BarSubItem BarSubItemStatusTypes;

		private BarButtonItem BarButtonItemRunning;

		private BarButtonItem BarButtonItemStopped;

		private BarButtonItem BarButtonItemInformation;

		private BarButtonItem BarButtonItemFailureAudit;

		private BarButtonItem BarButtonItemSuccessAudit;

		private BarSubItem barSubItem1;

		private BarButtonItem barButtonItem33;

		private BarButtonItem barButtonItem34;

		private BarButtonItem barButtonItem35;

		private BarButtonItem barButtonItem36;

		private BarButtonItem barButtonItem37;

		private BarButtonItem barButtonItem24;

		private BarButtonItem barButtonItem25;

		private BarButtonItem barButtonItem26;

		private BarButtonItem barButtonItem43;

		private BarButtonItem barButtonItem44;

		private BarButtonItem barButtonItem45;

		private BarStaticItem barStaticItem22;

		private EmptySpaceItem EmptySpaceItemInfo;

		private BarButtonItem BarButtonItemSyntaxHelp;

		private BarButtonItem BarButtonItemTestQuery;

		/// <summary>
		/// Holds the filter text that UpdateObjectFromPage saves and that the Test button sends
		/// unchanged.
		/// </summary>
		private FastColoredTextBoxNS.FastColoredTextBox SyntaxEditorWQL;

		private LayoutControlItem LayoutControlItemSyntaxEditorWQL;

		private BarButtonItem barButtonItem4;

		private BarButtonItem barButtonItem3;

		private BarButtonItem barButtonItemStartupType;
	}
}
