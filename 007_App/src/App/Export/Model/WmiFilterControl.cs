/*
 * Edits the WQL filter of a RoyalWindowsServicesConnection as free text, and can run that text
 * once against a management module as a test. SetPageFromObject copies the connection's
 * AdvancedFilterString into the editor, and UpdateObjectFromPage writes the editor text back.
 * Toolbar menus insert field names, operators and event-type codes at the caret. The Test button
 * builds a fresh ManagementConnectionHelper from the Uri, ModuleId and credential properties, and
 * sends the editor text as the WQLWhereClause parameter. The helper's events record the request,
 * run it in process when no endpoint is found, and show the matching response. The helper is
 * released after a response or on Dispose, so each test uses its own helper.
 */
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using FastColoredTextBoxNS;
using LumenWorks.Framework.IO.Csv;
using Rebex.TerminalEmulation;
using CytaTro;
using CytaTro.Server.RoyalServer;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using App.Dashboard;
using App.Extensions;
using App.Web.Pages;
using Resources;
using UiHelpers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace App.Export.Model
{
	/// <summary>
	/// A property page hosted by PropertyPageBase. The host must assign ModuleId, ModuleCommand,
	/// Uri, Username, Password, HelpLink and Plugin before the Test or Syntax Help buttons are
	/// used, because the click handlers read these values only at click time.
	/// </summary>
	internal class WmiFilterControl : PropertyPageBase
	{
		public WmiFilterControl()
		{
			// Builds every control first, because SyntaxEditorWQL does not exist until
			// InitializePageComponent has run. Setting Language or subscribing to TextChanged
			// before this call would dereference a null field.
			this.InitializePageComponent();
			// WQL follows SQL keyword syntax, so the SQL highlighter colors SELECT, WHERE, AND and
			// comparison operators in the filter text.
			this.SyntaxEditorWQL.Language = Language.SQL;
			// Subscribed after construction, so every later edit calls UpdateControls. This
			// includes the text set by SetPageFromObject and every toolbar insertion.
			this.SyntaxEditorWQL.TextChanged += new EventHandler<TextChangedEventArgs>(this.SyntaxEditorWQL_TextChanged);
		}

		/// <summary>
		/// Passed as the first constructor argument of each ManagementConnectionHelper that
		/// CreateConnectionHelper builds. A change takes effect on the next Test click, not on a
		/// helper that already exists.
		/// </summary>
		public string ModuleId
		{
			get
			{
				return this.moduleId;
			}
			set
			{
				this.moduleId = value;
			}
		}

		/// <summary>
		/// Used in two places. It is the command name that the Test click passes to Execute.
		/// ConnectionHelper_ResponseRetrieved also compares it with the recorded request's command
		/// to decide whether the result table is read or the error is logged.
		/// </summary>
		public string ModuleCommand
		{
			get
			{
				return this.moduleCommand;
			}
			set
			{
				this.moduleCommand = value;
			}
		}

		/// <summary>
		/// The destination host for a test run. When it is null, empty or whitespace,
		/// CreateConnectionHelper returns without creating a helper, and a Test click then does
		/// nothing.
		/// </summary>
		public string Uri
		{
			get
			{
				return this.uri;
			}
			set
			{
				this.uri = value;
			}
		}

		public RoyalManagementEndpoint ManagementEndpoint
		{
			get
			{
				return this.managementEndpoint;
			}
			set
			{
				this.managementEndpoint = value;
			}
		}

		/// <summary>
		/// Read together with Password by GetCredentials each time a helper is created, so a new
		/// value applies from the next Test click onward.
		/// </summary>
		public string Username
		{
			get
			{
				return this.username;
			}
			set
			{
				this.username = value;
			}
		}

		/// <summary>
		/// Kept as a plain string in the password field and copied into a new CredentialInfo for
		/// every test helper.
		/// </summary>
		public string Password
		{
			get
			{
				return this.password;
			}
			set
			{
				this.password = value;
			}
		}

		/// <summary>
		/// The target opened by RunExternal when Syntax Help is clicked. It is read only at click
		/// time.
		/// </summary>
		public string HelpLink
		{
			get
			{
				return this.helpLink;
			}
			set
			{
				this.helpLink = value;
			}
		}

		/// <summary>
		/// Its PluginID identifies the source when a failed test response is written to the plugin
		/// log. It must be set before a failing response arrives.
		/// </summary>
		public IConnectionPlugin Plugin
		{
			get
			{
				return this.plugin;
			}
			set
			{
				this.plugin = value;
			}
		}

		public override void LoadLanguageAndResources()
		{
			// The base call runs first, and the designer captions are then replaced with
			// translated text. Only the submenu titles, the two action buttons and the event-type
			// items are translated. Field and operator items insert their own caption into the
			// query, so translating those captions would change the inserted WQL. Event-type items
			// insert their Tag, so their captions can change freely.
			base.LoadLanguageAndResources();
			// Puts the filter icon beside the header text in the info item, whose height is fixed
			// at 64 in InitializePageComponent.
			this.EmptySpaceItemInfo.Image = ResourceCatalog.ViewFilter_48x48;
			this.EmptySpaceItemInfo.Text = Localizer.Translate("Configure filter settings to display and work with a subset of records. For more control use the Advanced tab to specify a custom WQL based query.");
			this.BarSubItemFieldName.Caption = Localizer.Translate("&Fields");
			this.BarSubItemOperator.Caption = Localizer.Translate("&Operator");
			this.BarSubItemEventTypes.Caption = Localizer.Translate("&Event Types");
			this.BarButtonItemSyntaxHelp.Caption = Localizer.Translate("&Syntax Help");
			this.BarButtonItemTestQuery.Caption = Localizer.Translate("&Test");
			this.BarButtonItemError.Caption = Localizer.Translate("Error");
			this.BarButtonItemWarning.Caption = Localizer.Translate("Warning");
			this.BarButtonItemInformation.Caption = Localizer.Translate("Information");
			this.BarButtonItemFailureAudit.Caption = Localizer.Translate("Failure Audit");
			this.BarButtonItemSuccessAudit.Caption = Localizer.Translate("Success Audit");
		}

		protected override void Dispose(bool disposing)
		{
			// Runs before the disposing check, so the helper's handlers are detached and the
			// helper disposed on both disposal paths. Without this, a helper still awaiting a
			// response could call back into a disposed page.
			this.ReleaseConnectionHelper(this.connectionHelper);
			// pageComponents owns barManager and imageCollectionLevels, which were created with it
			// as their container, so disposing it releases both.
			if (disposing && this.pageComponents != null)
			{
				this.pageComponents.Dispose();
			}
			base.Dispose(disposing);
		}

		public override void SetPageFromObject(object dataObject)
		{
			// isLoading is true only while the stored filter is being copied into the editor.
			this.isLoading = true;
			// Accepts only RoyalWindowsServicesConnection or a subtype. For example, passing a
			// string throws with the message Invalid object type "String". A null argument fails
			// the type test, and the GetType call in the message then throws
			// NullReferenceException.
			if (!(dataObject is RoyalWindowsServicesConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsServicesConnection\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			// Kept so that a later failed test can pass this connection to the plugin log.
			this.connection = (RoyalWindowsServicesConnection)dataObject;
			// The cast shows that RoyalWindowsServicesConnection is a RoyalManagementConnection,
			// which is where AdvancedFilterString lives. Assigning Text raises TextChanged, so
			// UpdateControls runs once per load.
			this.SyntaxEditorWQL.Text = ((RoyalManagementConnection)this.connection).AdvancedFilterString;
			this.isLoading = false;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			// Applies the same type rule as SetPageFromObject. The ref parameter is never
			// reassigned; the object passed in is changed in place.
			if (!(dataObject is RoyalWindowsServicesConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsServicesConnection\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			((RoyalManagementConnection)((RoyalWindowsServicesConnection)dataObject)).AdvancedFilterString = this.SyntaxEditorWQL.Text;
		}

		public override void RefreshAvailability()
		{
			// Adds no behavior of its own; availability comes from PropertyPageBase.
			base.RefreshAvailability();
		}

		private void CreateConnectionHelper()
		{
			// Without a host there is nothing to query. The method returns without touching
			// connectionHelper, which the Test handler has already cleared, so the caller sees
			// null.
			if (string.IsNullOrWhiteSpace(this.Uri))
			{
				return;
			}
			// A new CredentialInfo is built for each helper from the current Username and
			// Password, so values changed between tests are used.
			this.connectionHelper = new ManagementConnectionHelper(this.ModuleId, this.GetCredentials(), null, "");
			this.connectionHelper.DestinationHost = this.Uri;
			// The endpoint comes from another page of the same host, not from this page's
			// ManagementEndpoint property.
			RoyalManagementEndpoint endpoint = this.GetManagementEndpoint();
			if (endpoint == null)
			{
				// With no endpoint, the helper raises ExecuteLocally and
				// ConnectionHelper_ExecuteLocally answers the request in this process. The Test
				// handler passes the matching local flag to Execute, because it checks the same
				// ManagementEndpoint value.
				this.connectionHelper.ExecuteLocally += this.ConnectionHelper_ExecuteLocally;
			}
			else
			{
				// With an endpoint, no ExecuteLocally handler is attached, and the request goes to
				// that endpoint.
				this.connectionHelper.ManagementEndpoint = endpoint;
			}
			// Both handlers are attached before Execute is called, so the request ID is recorded
			// before any response can be compared with it.
			this.connectionHelper.RequestSent += this.ConnectionHelper_RequestSent;
			this.connectionHelper.ResponseRetrieved += this.ConnectionHelper_ResponseRetrieved;
		}

		private RoyalManagementEndpoint GetManagementEndpoint()
		{
			// Asks the host for the value stored under ManagementEndpointID on the page titled
			// Management Endpoint. Any value that is not a Guid, including null, results in local
			// execution.
			object obj = this.Host.GetInformationFromOtherPropertyPage("Management Endpoint", "ManagementEndpointID");
			if (obj != null && obj is Guid)
			{
				// The lookup excludes objects in the trashcan. The as-cast yields null when the ID
				// belongs to some other object type, and that also leads to local execution.
				return EventHub.Hub.Store.GetObjectByID((Guid)obj, ObjectScopes.ExcludeTrashcan) as RoyalManagementEndpoint;
			}
			return null;
		}

		private CredentialInfo GetCredentials()
		{
			// Only the username and password come from this page; the other constructor arguments
			// are fixed values.
			return new CredentialInfo(this.Username, this.Password, string.Empty, string.Empty, Guid.Empty, false);
		}

		/// <summary>
		/// Shared by every field, operator and keyword button, so the inserted text is the clicked
		/// link's caption. For example, clicking OR inserts " OR " at the caret. The padding spaces
		/// keep the token apart from the text around it, so clicking EventCode then = gives "
		/// EventCode  = ".
		/// </summary>
		private void barButtonItem37_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.SyntaxEditorWQL.InsertText(" " + e.Link.Caption + " ");
		}

		/// <summary>
		/// Shared by the event-type buttons. It inserts the item's Tag rather than its caption, so
		/// clicking Warning, tagged "2", inserts " 2 ". Every item wired to this handler sets a
		/// Tag; an item without one would throw on ToString.
		/// </summary>
		private void barButtonItem22_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.SyntaxEditorWQL.InsertText(" " + e.Item.Tag.ToString() + " ");
		}

		private void SyntaxEditorWQL_TextChanged(object sender, TextChangedEventArgs e)
		{
			// Runs for typed edits and toolbar insertions alike, because both change the editor
			// text.
			this.UpdateControls();
		}

		private void BarButtonItemSyntaxHelp_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Opens the HelpLink target. The fixed arguments are passed as they stand.
			this.HelpLink.RunExternal("", true, "", false, "", "", false);
		}

		private void BarButtonItemTestQuery_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The previous helper is released first. Its handlers are detached, so a late reply to
			// an earlier test can no longer reach this page, and the field is cleared before a new
			// helper is built.
			this.ReleaseConnectionHelper(this.connectionHelper);
			this.CreateConnectionHelper();
			// A null helper here means Uri was blank, so the click is ignored without any message.
			if (this.connectionHelper == null)
			{
				return;
			}
			// The editor text is sent unchanged as the WQLWhereClause value. The local-execution
			// flag is true exactly when no endpoint was assigned, which is also when
			// ExecuteLocally was subscribed.
			this.connectionHelper.Execute(this.ModuleCommand, new RUSerializableDictionary<string, string> { { "WQLWhereClause", this.SyntaxEditorWQL.Text } }, 1, 0, this.connectionHelper.ManagementEndpoint == null, false, "");
		}

		private void ConnectionHelper_ExecuteLocally(object sender, RoyalServerEventArgs e)
		{
			// The request is answered by EventHub.Hub.ProcessServerRequest within this process,
			// and the result is handed back through the event args instead of a network reply.
			e.LocalExecutionResult = EventHub.Hub.ProcessServerRequest(e.Request);
		}

		private void ConnectionHelper_RequestSent(object sender, RoyalServerEventArgs e)
		{
			// The whole request is kept so that the response handler can check which command it
			// answered.
			this.lastRequest = e.Request;
			// The ID of the most recent request. It is the only ID that
			// ConnectionHelper_ResponseRetrieved will accept.
			this.requestId = e.Request.RequestID;
		}

		private void ConnectionHelper_ResponseRetrieved(object sender, RoyalServerEventArgs e)
		{
			// A response whose RequestID differs from the recorded ID is not shown. The helper is
			// released at once, which also detaches these handlers from it.
			if (e.Response.RequestID != this.requestId)
			{
				this.ReleaseConnectionHelper(this.connectionHelper);
				return;
			}
			// The result handling runs in a delegate passed to TextEditHelper.InvokeIfRequired with this
			// page. The helper is released after that call returns.
			TextEditHelper.InvokeIfRequired(this, delegate
			{
				// A response to ModuleCommand is read first. On success the first service response
				// is read as a result table, so a successful response must carry at least one
				// service response. On failure the error is written to the plugin log.
				if (this.lastRequest.RequestCommand == this.ModuleCommand)
				{
					if (e.Response.ResponseState == ResponseStates.Success)
					{
						foreach (RUDataRow row in SharedUtils.GetResultTable(e.Response.ServiceResponses[0].ResponseData).Rows)
						{
						}
					}
					else
					{
						// The log entry takes its source from Plugin.PluginID and its connection
						// from the one loaded by SetPageFromObject, with Error severity and the
						// category Plugin. It records ResponseErrorText and
						// ResponseErrorInfo.ToString(), so ResponseErrorInfo must be non-null on
						// failure.
						PluginManager.Instance.LogPluginEvent(this.Plugin.PluginID, this.connection, RoyalLogEntry.Severities.Error, "Plugin", e.Response.ResponseErrorText, e.Response.ResponseErrorInfo.ToString(), null);
					}
				}
				{
					// Every response is then reported to the user in a box titled Syntax Check. A
					// success shows a confirmation; a failure shows ResponseErrorText verbatim.
					if (e.Response.ResponseState == ResponseStates.Success)
					{
						// The return leaves only the delegate. The helper release that follows
						// InvokeIfRequired still runs.
						MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("The query was successfully executed."), Localizer.Translate("Syntax Check"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
					// The response's error text is placed into the message unchanged. For example,
					// the text Invalid class gives "An error occurred while executing the query:
					// Invalid class".
					MessageBoxHelper.ShowMessageWithIconOwned(this, "An error occurred while executing the query: {0}".FormatWith(new object[]
					{
						e.Response.ResponseErrorText
					}), Localizer.Translate("Syntax Check"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			});
			// Each helper serves a single test. It is disposed here after the response has been
			// shown, and the next Test click builds a new one.
			this.ReleaseConnectionHelper(this.connectionHelper);
		}

		private void UpdateControls()
		{
		}

		private void ReleaseConnectionHelper(ManagementConnectionHelper helper)
		{
			// A null argument is a no-op, so callers may pass connectionHelper whether or not a
			// test has run.
			if (helper != null)
			{
				// All three handlers are detached, including ExecuteLocally, which was attached
				// only when no endpoint was found.
				helper.RequestSent -= this.ConnectionHelper_RequestSent;
				helper.ResponseRetrieved -= this.ConnectionHelper_ResponseRetrieved;
				helper.ExecuteLocally -= this.ConnectionHelper_ExecuteLocally;
				// The helper is disposed only after its handlers are removed, so no event raised
				// during disposal reaches this page.
				helper.Dispose();
				// The field is cleared only when the released helper is the current one, so
				// releasing an older helper leaves a newer one in place.
				if (helper == this.connectionHelper)
				{
					this.connectionHelper = null;
				}
				helper = null;
			}
		}

		private void InitializePageComponent()
		{
			// The container is created first, because barManager and imageCollectionLevels are
			// constructed with it as their owner and are later disposed through it.
			this.pageComponents = new Container();
			// Used near the end to read the stored image stream for imageCollectionLevels.
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(WmiFilterControl));
			this.layoutControl1 = new LayoutControl();
			this.SyntaxEditorWQL = new FastColoredTextBox();
			this.standaloneBarDockControl2 = new StandaloneBarDockControl();
			this.Root = new LayoutControlGroup();
			this.EmptySpaceItemInfo = new EmptySpaceItem();
			this.LayoutControlItemSyntaxEditorWQL = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.barManager = new BarManager(this.pageComponents);
			this.barQuery = new Bar();
			this.BarSubItemFieldName = new BarSubItem();
			this.barButtonItem3 = new BarButtonItem();
			this.barButtonItem4 = new BarButtonItem();
			this.barButtonItem5 = new BarButtonItem();
			this.barButtonItem6 = new BarButtonItem();
			this.barButtonItem7 = new BarButtonItem();
			this.barButtonItem8 = new BarButtonItem();
			this.barButtonItem9 = new BarButtonItem();
			this.barButtonItem10 = new BarButtonItem();
			this.BarSubItemOperator = new BarSubItem();
			this.barButtonItem43 = new BarButtonItem();
			this.barButtonItem44 = new BarButtonItem();
			this.barButtonItem45 = new BarButtonItem();
			this.barButtonItem27 = new BarButtonItem();
			this.barButtonItem28 = new BarButtonItem();
			this.barButtonItem29 = new BarButtonItem();
			this.barButtonItem30 = new BarButtonItem();
			this.barButtonItem31 = new BarButtonItem();
			this.barButtonItem32 = new BarButtonItem();
			this.BarSubItemEventTypes = new BarSubItem();
			this.BarButtonItemError = new BarButtonItem();
			this.BarButtonItemWarning = new BarButtonItem();
			this.BarButtonItemInformation = new BarButtonItem();
			this.BarButtonItemFailureAudit = new BarButtonItem();
			this.BarButtonItemSuccessAudit = new BarButtonItem();
			this.BarButtonItemSyntaxHelp = new BarButtonItem();
			this.BarButtonItemTestQuery = new BarButtonItem();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.barButtonItem1 = new BarButtonItem();
			this.barButtonItem2 = new BarButtonItem();
			this.barToolbarsListItem1 = new BarToolbarsListItem();
			this.barSubItem2 = new BarSubItem();
			this.barStaticItem1 = new BarStaticItem();
			this.barStaticItem2 = new BarStaticItem();
			this.barStaticItem3 = new BarStaticItem();
			this.barStaticItem4 = new BarStaticItem();
			this.barStaticItem5 = new BarStaticItem();
			this.barStaticItem6 = new BarStaticItem();
			this.barStaticItem7 = new BarStaticItem();
			this.barStaticItem8 = new BarStaticItem();
			this.barSubItem3 = new BarSubItem();
			this.barButtonItem11 = new BarButtonItem();
			this.barButtonItem12 = new BarButtonItem();
			this.barButtonItem13 = new BarButtonItem();
			this.barButtonItem14 = new BarButtonItem();
			this.barButtonItem15 = new BarButtonItem();
			this.barButtonItem16 = new BarButtonItem();
			this.barButtonItem17 = new BarButtonItem();
			this.barButtonItem18 = new BarButtonItem();
			this.barStaticItem9 = new BarStaticItem();
			this.barStaticItem10 = new BarStaticItem();
			this.barStaticItem11 = new BarStaticItem();
			this.barSubItem4 = new BarSubItem();
			this.barButtonItem19 = new BarButtonItem();
			this.barButtonItem20 = new BarButtonItem();
			this.barButtonItem21 = new BarButtonItem();
			this.barButtonItem23 = new BarButtonItem();
			this.barButtonItem22 = new BarButtonItem();
			this.barStaticItem12 = new BarStaticItem();
			this.barStaticItem13 = new BarStaticItem();
			this.barStaticItem14 = new BarStaticItem();
			this.barStaticItem15 = new BarStaticItem();
			this.barStaticItem16 = new BarStaticItem();
			this.barStaticItem17 = new BarStaticItem();
			this.barStaticItem18 = new BarStaticItem();
			this.barStaticItem19 = new BarStaticItem();
			this.barStaticItem20 = new BarStaticItem();
			this.barStaticItem21 = new BarStaticItem();
			this.barButtonItem24 = new BarButtonItem();
			this.barButtonItem25 = new BarButtonItem();
			this.barButtonItem26 = new BarButtonItem();
			this.barSubItem1 = new BarSubItem();
			this.barButtonItem33 = new BarButtonItem();
			this.barButtonItem34 = new BarButtonItem();
			this.barButtonItem35 = new BarButtonItem();
			this.barButtonItem36 = new BarButtonItem();
			this.barButtonItem37 = new BarButtonItem();
			this.barStaticItem22 = new BarStaticItem();
			this.imageCollectionLevels = new ImageCollection(this.pageComponents);
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)this.layoutControl1).BeginInit();
			// BeginInit and SuspendLayout on each component defer layout until every property
			// below is set. Each has a matching EndInit or ResumeLayout at the end of the method,
			// in the same order.
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)this.SyntaxEditorWQL).BeginInit();
			((ISupportInitialize)this.Root).BeginInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
			((ISupportInitialize)this.LayoutControlItemSyntaxEditorWQL).BeginInit();
			((ISupportInitialize)this.layoutControlItem3).BeginInit();
			((ISupportInitialize)this.barManager).BeginInit();
			((ISupportInitialize)this.imageCollectionLevels).BeginInit();
			base.SuspendLayout();
			// The editor and the toolbar dock are child controls of layoutControl1; their final
			// positions come from the layout items assigned below.
			this.layoutControl1.Controls.Add(this.SyntaxEditorWQL);
			this.layoutControl1.Controls.Add(this.standaloneBarDockControl2);
			// Fills the page, inside whatever space the four edge dock controls leave.
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new Point(0, 0);
			this.layoutControl1.Margin = new Padding(41, 19, 41, 19);
			this.layoutControl1.Name = "layoutControl1";
			// Positions the layout customization form; it does not affect the page at run time.
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(1271, 317, 250, 350));
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new Size(400, 300);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// Macro recording, auto-indent and line numbers are turned off, so the editor acts as
			// a plain single-purpose query box.
			this.SyntaxEditorWQL.AllowMacroRecording = false;
			this.SyntaxEditorWQL.AutoIndent = false;
			this.SyntaxEditorWQL.AutoIndentExistingLines = false;
			this.SyntaxEditorWQL.AutoScrollMinSize = new Size(6, 19);
			this.SyntaxEditorWQL.BackBrush = null;
			this.SyntaxEditorWQL.BorderStyle = BorderStyle.FixedSingle;
			// Character cell size for the monospaced Consolas 9.75 font set below.
			this.SyntaxEditorWQL.CharHeight = 15;
			this.SyntaxEditorWQL.CharWidth = 7;
			this.SyntaxEditorWQL.Cursor = Cursors.IBeam;
			// An alpha of 100 out of 255 gives a translucent gray overlay when the editor is
			// disabled.
			this.SyntaxEditorWQL.DisabledColor = Color.FromArgb(100, 180, 180, 180);
			this.SyntaxEditorWQL.Font = new Font("Consolas", 9.75f);
			this.SyntaxEditorWQL.IsReplaceMode = false;
			this.SyntaxEditorWQL.Location = new Point(4, 98);
			this.SyntaxEditorWQL.Margin = new Padding(41, 19, 41, 19);
			this.SyntaxEditorWQL.Name = "SyntaxEditorWQL";
			this.SyntaxEditorWQL.Paddings = new Padding(2);
			// An alpha of 60 keeps selected text readable under the blue highlight.
			this.SyntaxEditorWQL.SelectionColor = Color.FromArgb(60, 0, 0, 255);
			this.SyntaxEditorWQL.ShowLineNumbers = false;
			this.SyntaxEditorWQL.Size = new Size(392, 198);
			this.SyntaxEditorWQL.TabIndex = 14;
			this.SyntaxEditorWQL.Zoom = 100;
			this.standaloneBarDockControl2.CausesValidation = false;
			this.standaloneBarDockControl2.Location = new Point(2, 66);
			this.standaloneBarDockControl2.Margin = new Padding(41, 19, 41, 19);
			this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
			this.standaloneBarDockControl2.Size = new Size(396, 26);
			this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
			// Root stacks three items in one 400-wide column. The info header sits at y 0 with
			// height 64, the toolbar at y 64 with height 30, and the editor at y 94 with height
			// 206. These add up to 64 + 30 + 206 = 300, the page height.
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[]
			{
				this.EmptySpaceItemInfo,
				this.LayoutControlItemSyntaxEditorWQL,
				this.layoutControlItem3
			});
			this.Root.Location = new Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new Size(400, 300);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			// The header item shows the info image and text. MinSize and MaxSize both set the
			// height to 64, and with Custom constraints the height stays fixed while a MaxSize
			// width of 0 leaves the width unbounded.
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			// NoWrap keeps the header text on one line. AllowHtmlStringInCaption lets the caption
			// use HTML-style formatting tags.
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.NoWrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "Configure the filter using the Basic tab and for even more fine grained conditions use the Advanced tab.";
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new Size(173, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new Size(400, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			// The default header text. LoadLanguageAndResources replaces it with the translated
			// version of the same sentence.
			this.EmptySpaceItemInfo.Text = "Configure filter settings to display and work with a subset of records. For more control use the Advanced tab to specify a custom WQL based query.";
			this.EmptySpaceItemInfo.TextSize = new Size(0, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			// Binds the editor into the layout and hides the item's own label, so the editor takes
			// the whole 400 by 206 cell less the 2-pixel spacing on each side.
			this.LayoutControlItemSyntaxEditorWQL.Control = this.SyntaxEditorWQL;
			this.LayoutControlItemSyntaxEditorWQL.CustomizationFormText = "layouLControlItemSyntaxEditorWQL";
			this.LayoutControlItemSyntaxEditorWQL.Location = new Point(0, 94);
			this.LayoutControlItemSyntaxEditorWQL.Name = "LayoutControlItemSyntaxEditorWQL";
			this.LayoutControlItemSyntaxEditorWQL.Size = new Size(400, 206);
			this.LayoutControlItemSyntaxEditorWQL.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.LayoutControlItemSyntaxEditorWQL.Text = "LayoutControlItemSyntaxEditorWQL";
			this.LayoutControlItemSyntaxEditorWQL.TextSize = new Size(0, 0);
			this.LayoutControlItemSyntaxEditorWQL.TextToControlDistance = 0;
			this.LayoutControlItemSyntaxEditorWQL.TextVisible = false;
			// The 30-pixel toolbar row. It holds the standalone dock control that barQuery is
			// docked into.
			this.layoutControlItem3.Control = this.standaloneBarDockControl2;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new Point(0, 64);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(400, 30);
			this.layoutControlItem3.Text = "layoutControlItem3";
			this.layoutControlItem3.TextSize = new Size(0, 0);
			this.layoutControlItem3.TextToControlDistance = 0;
			this.layoutControlItem3.TextVisible = false;
			// Only barQuery is added as a bar. Every menu a user can reach through the toolbar
			// goes through its links.
			this.barManager.Bars.AddRange(new Bar[]
			{
				this.barQuery
			});
			this.barManager.Categories.AddRange(new BarManagerCategory[]
			{
				new BarManagerCategory("Cat1", new Guid("80696cac-38d9-4fb6-8447-d2548da882e6"))
			});
			// The four edge dock controls are registered along with standaloneBarDockControl2.
			// This lets barQuery dock inside the layout row instead of at a page edge.
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.DockControls.Add(this.standaloneBarDockControl2);
			// Attaches the bar manager to this page, so its items and docks belong to this
			// control.
			this.barManager.Form = this;
			// Every item has to be registered with the manager before a bar or submenu can link to
			// it. Each item's Id below is unique within this list.
			this.barManager.Items.AddRange(new BarItem[]
			{
				this.barButtonItem1,
				this.barButtonItem2,
				this.barToolbarsListItem1,
				this.BarSubItemFieldName,
				this.barSubItem2,
				this.barStaticItem1,
				this.barStaticItem2,
				this.barStaticItem3,
				this.barStaticItem4,
				this.barStaticItem5,
				this.barStaticItem6,
				this.barStaticItem7,
				this.barStaticItem8,
				this.barSubItem3,
				this.barStaticItem9,
				this.barStaticItem10,
				this.barStaticItem11,
				this.barSubItem4,
				this.barStaticItem12,
				this.barStaticItem13,
				this.barStaticItem14,
				this.barStaticItem15,
				this.barStaticItem16,
				this.barStaticItem17,
				this.barStaticItem18,
				this.barStaticItem19,
				this.barStaticItem20,
				this.barStaticItem21,
				this.barButtonItem3,
				this.barButtonItem4,
				this.barButtonItem5,
				this.barButtonItem6,
				this.barButtonItem7,
				this.barButtonItem8,
				this.barButtonItem9,
				this.barButtonItem10,
				this.barButtonItem11,
				this.barButtonItem12,
				this.barButtonItem13,
				this.barButtonItem14,
				this.barButtonItem15,
				this.barButtonItem16,
				this.barButtonItem17,
				this.barButtonItem18,
				this.barButtonItem19,
				this.barButtonItem20,
				this.barButtonItem21,
				this.barButtonItem22,
				this.barButtonItem23,
				this.BarSubItemOperator,
				this.barButtonItem24,
				this.barButtonItem25,
				this.barButtonItem26,
				this.barButtonItem27,
				this.barButtonItem28,
				this.barButtonItem29,
				this.barButtonItem30,
				this.barButtonItem31,
				this.barButtonItem32,
				this.barSubItem1,
				this.barButtonItem33,
				this.barButtonItem34,
				this.barButtonItem35,
				this.barButtonItem36,
				this.barButtonItem37,
				this.BarSubItemEventTypes,
				this.BarButtonItemError,
				this.BarButtonItemWarning,
				this.BarButtonItemInformation,
				this.BarButtonItemFailureAudit,
				this.BarButtonItemSuccessAudit,
				this.barButtonItem43,
				this.barButtonItem44,
				this.barButtonItem45,
				this.barStaticItem22,
				this.BarButtonItemSyntaxHelp,
				this.BarButtonItemTestQuery
			});
			// Kept one above the largest Id assigned below, 76 on BarButtonItemTestQuery, so the
			// next item created gets a free Id.
			this.barManager.MaxItemId = 77;
			this.barQuery.BarName = "Custom 3";
			this.barQuery.DockCol = 0;
			this.barQuery.DockRow = 0;
			// With Standalone docking and StandaloneBarDockControl set, the toolbar renders inside
			// the layout row at y 64 rather than along a page edge.
			this.barQuery.DockStyle = BarDockStyle.Standalone;
			this.barQuery.FloatLocation = new Point(1394, 379);
			// The visible toolbar is built from these links: three submenus, then Syntax Help and
			// Test. The true argument starts a new group, which draws a separator before that
			// link.
			this.barQuery.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.BarSubItemFieldName),
				new LinkPersistInfo(this.BarSubItemOperator),
				new LinkPersistInfo(this.BarSubItemEventTypes),
				new LinkPersistInfo(this.BarButtonItemSyntaxHelp, true),
				new LinkPersistInfo(this.BarButtonItemTestQuery, true)
			});
			// The toolbar cannot be closed, customized or dragged, so its buttons stay where the
			// layout expects them.
			this.barQuery.OptionsBar.AllowQuickCustomization = false;
			this.barQuery.OptionsBar.DisableClose = true;
			this.barQuery.OptionsBar.DisableCustomization = true;
			this.barQuery.OptionsBar.DrawDragBorder = false;
			this.barQuery.OptionsBar.UseWholeRow = true;
			this.barQuery.StandaloneBarDockControl = this.standaloneBarDockControl2;
			this.barQuery.Text = "Custom 3";
			// The Fields submenu holds eight field buttons, each inserting its caption through
			// barButtonItem37_ItemClick.
			this.BarSubItemFieldName.Caption = "&Fields";
			this.BarSubItemFieldName.Id = 3;
			this.BarSubItemFieldName.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.barButtonItem3),
				new LinkPersistInfo(this.barButtonItem4),
				new LinkPersistInfo(this.barButtonItem5),
				new LinkPersistInfo(this.barButtonItem6),
				new LinkPersistInfo(this.barButtonItem7),
				new LinkPersistInfo(this.barButtonItem8),
				new LinkPersistInfo(this.barButtonItem9),
				new LinkPersistInfo(this.barButtonItem10)
			});
			this.BarSubItemFieldName.Name = "BarSubItemFieldName";
			this.BarSubItemFieldName.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			// Field captions are WQL property names inserted into the query exactly as written, so
			// each caption must match a property name.
			this.barButtonItem3.Caption = "RecordNumber";
			this.barButtonItem3.Id = 28;
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem4.Caption = "Category";
			this.barButtonItem4.Id = 29;
			this.barButtonItem4.Name = "barButtonItem4";
			this.barButtonItem4.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem5.Caption = "SourceName";
			this.barButtonItem5.Id = 30;
			this.barButtonItem5.Name = "barButtonItem5";
			this.barButtonItem5.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem6.Caption = "EventCode";
			this.barButtonItem6.Id = 31;
			this.barButtonItem6.Name = "barButtonItem6";
			this.barButtonItem6.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem7.Caption = "EventType";
			this.barButtonItem7.Id = 32;
			this.barButtonItem7.Name = "barButtonItem7";
			this.barButtonItem7.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem8.Caption = "User";
			this.barButtonItem8.Id = 33;
			this.barButtonItem8.Name = "barButtonItem8";
			this.barButtonItem8.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem9.Caption = "TimeGenerated";
			this.barButtonItem9.Id = 34;
			this.barButtonItem9.Name = "barButtonItem9";
			this.barButtonItem9.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem10.Caption = "Logfile";
			this.barButtonItem10.Id = 35;
			this.barButtonItem10.Name = "barButtonItem10";
			this.barButtonItem10.ItemClick += this.barButtonItem37_ItemClick;
			// Logical operators come first, and a group separator precedes the comparison
			// operators that start with =.
			this.BarSubItemOperator.Caption = "&Operator";
			this.BarSubItemOperator.Id = 49;
			this.BarSubItemOperator.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.barButtonItem43),
				new LinkPersistInfo(this.barButtonItem44),
				new LinkPersistInfo(this.barButtonItem45),
				new LinkPersistInfo(this.barButtonItem27, true),
				new LinkPersistInfo(this.barButtonItem28),
				new LinkPersistInfo(this.barButtonItem29),
				new LinkPersistInfo(this.barButtonItem30),
				new LinkPersistInfo(this.barButtonItem31),
				new LinkPersistInfo(this.barButtonItem32)
			});
			this.BarSubItemOperator.Name = "BarSubItemOperator";
			this.BarSubItemOperator.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			this.barButtonItem43.Caption = "AND";
			this.barButtonItem43.Id = 71;
			this.barButtonItem43.Name = "barButtonItem43";
			this.barButtonItem43.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem44.Caption = "OR";
			this.barButtonItem44.Id = 72;
			this.barButtonItem44.Name = "barButtonItem44";
			this.barButtonItem44.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem45.Caption = "NOT";
			this.barButtonItem45.Id = 73;
			this.barButtonItem45.Name = "barButtonItem45";
			this.barButtonItem45.ItemClick += this.barButtonItem37_ItemClick;
			// Each comparison button inserts its symbol with padding. For example, <= becomes " <=
			// ".
			this.barButtonItem27.Caption = "=";
			this.barButtonItem27.Id = 53;
			this.barButtonItem27.Name = "barButtonItem27";
			this.barButtonItem27.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem28.Caption = "<";
			this.barButtonItem28.Id = 54;
			this.barButtonItem28.Name = "barButtonItem28";
			this.barButtonItem28.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem29.Caption = ">";
			this.barButtonItem29.Id = 55;
			this.barButtonItem29.Name = "barButtonItem29";
			this.barButtonItem29.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem30.Caption = "<=";
			this.barButtonItem30.Id = 56;
			this.barButtonItem30.Name = "barButtonItem30";
			this.barButtonItem30.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem31.Caption = ">=";
			this.barButtonItem31.Id = 57;
			this.barButtonItem31.Name = "barButtonItem31";
			this.barButtonItem31.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem32.Caption = "!=";
			this.barButtonItem32.Id = 58;
			this.barButtonItem32.Name = "barButtonItem32";
			this.barButtonItem32.ItemClick += this.barButtonItem37_ItemClick;
			// The event-type items insert a numeric Tag rather than a caption, so their captions
			// can be translated.
			this.BarSubItemEventTypes.Caption = "&Event Types";
			this.BarSubItemEventTypes.Id = 65;
			this.BarSubItemEventTypes.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.BarButtonItemError),
				new LinkPersistInfo(this.BarButtonItemWarning),
				new LinkPersistInfo(this.BarButtonItemInformation),
				new LinkPersistInfo(this.BarButtonItemFailureAudit),
				new LinkPersistInfo(this.BarButtonItemSuccessAudit)
			});
			this.BarSubItemEventTypes.Name = "BarSubItemEventTypes";
			this.BarSubItemEventTypes.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			// Shown as Error, inserts 1. The other items pair Warning with 2, Information with 3,
			// Failure Audit with 4 and Success Audit with 5.
			this.BarButtonItemError.Caption = "Error";
			this.BarButtonItemError.Id = 66;
			this.BarButtonItemError.Name = "BarButtonItemError";
			this.BarButtonItemError.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			this.BarButtonItemError.Tag = "1";
			this.BarButtonItemError.ItemClick += this.barButtonItem22_ItemClick;
			this.BarButtonItemWarning.Caption = "Warning";
			this.BarButtonItemWarning.Id = 67;
			this.BarButtonItemWarning.Name = "BarButtonItemWarning";
			this.BarButtonItemWarning.Tag = "2";
			this.BarButtonItemWarning.ItemClick += this.barButtonItem22_ItemClick;
			this.BarButtonItemInformation.Caption = "Information";
			this.BarButtonItemInformation.Id = 68;
			this.BarButtonItemInformation.Name = "BarButtonItemInformation";
			this.BarButtonItemInformation.Tag = "3";
			this.BarButtonItemInformation.ItemClick += this.barButtonItem22_ItemClick;
			this.BarButtonItemFailureAudit.Caption = "Failure Audit";
			this.BarButtonItemFailureAudit.Id = 69;
			this.BarButtonItemFailureAudit.Name = "BarButtonItemFailureAudit";
			this.BarButtonItemFailureAudit.Tag = "4";
			this.BarButtonItemFailureAudit.ItemClick += this.barButtonItem22_ItemClick;
			this.BarButtonItemSuccessAudit.Caption = "Success Audit";
			this.BarButtonItemSuccessAudit.Id = 70;
			this.BarButtonItemSuccessAudit.Name = "BarButtonItemSuccessAudit";
			this.BarButtonItemSuccessAudit.Tag = "5";
			this.BarButtonItemSuccessAudit.ItemClick += this.barButtonItem22_ItemClick;
			this.BarButtonItemSyntaxHelp.Caption = "&Syntax Help";
			this.BarButtonItemSyntaxHelp.Id = 75;
			this.BarButtonItemSyntaxHelp.Name = "BarButtonItemSyntaxHelp";
			this.BarButtonItemSyntaxHelp.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			this.BarButtonItemSyntaxHelp.ItemClick += this.BarButtonItemSyntaxHelp_ItemClick;
			// Right alignment pushes Test to the far end of the toolbar, apart from the menus.
			this.BarButtonItemTestQuery.Alignment = BarItemLinkAlignment.Right;
			this.BarButtonItemTestQuery.Caption = "&Test";
			this.BarButtonItemTestQuery.Id = 76;
			this.BarButtonItemTestQuery.Name = "BarButtonItemTestQuery";
			this.BarButtonItemTestQuery.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			this.BarButtonItemTestQuery.ItemClick += this.BarButtonItemTestQuery_ItemClick;
			// The four edge dock controls have zero thickness, 400 by 0 or 0 by 300, because no
			// bar docks at a page edge.
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Location = new Point(0, 0);
			this.barDockControlTop.Margin = new Padding(41, 19, 41, 19);
			this.barDockControlTop.Size = new Size(400, 0);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Location = new Point(0, 300);
			this.barDockControlBottom.Margin = new Padding(41, 19, 41, 19);
			this.barDockControlBottom.Size = new Size(400, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Location = new Point(0, 0);
			this.barDockControlLeft.Margin = new Padding(41, 19, 41, 19);
			this.barDockControlLeft.Size = new Size(0, 300);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Location = new Point(400, 0);
			this.barDockControlRight.Margin = new Padding(41, 19, 41, 19);
			this.barDockControlRight.Size = new Size(0, 300);
			// These items are registered with the manager but not linked into barQuery. Only the
			// links built above decide what the toolbar shows.
			this.barButtonItem1.Caption = "barButtonItem1";
			this.barButtonItem1.CategoryGuid = new Guid("80696cac-38d9-4fb6-8447-d2548da882e6");
			this.barButtonItem1.Id = 0;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem2.Caption = "Operator";
			this.barButtonItem2.Id = 1;
			this.barButtonItem2.Name = "barButtonItem2";
			this.barToolbarsListItem1.Caption = "barToolbarsListItem1";
			this.barToolbarsListItem1.Id = 2;
			this.barToolbarsListItem1.Name = "barToolbarsListItem1";
			this.barSubItem2.Caption = "barSubItem2";
			this.barSubItem2.Id = 4;
			this.barSubItem2.Name = "barSubItem2";
			this.barStaticItem1.Caption = "RecordNumber";
			this.barStaticItem1.Id = 5;
			this.barStaticItem1.Name = "barStaticItem1";
			this.barStaticItem1.TextAlignment = StringAlignment.Near;
			this.barStaticItem2.Caption = "Category";
			this.barStaticItem2.Id = 6;
			this.barStaticItem2.Name = "barStaticItem2";
			this.barStaticItem2.TextAlignment = StringAlignment.Near;
			this.barStaticItem3.Caption = "SourceName";
			this.barStaticItem3.Id = 7;
			this.barStaticItem3.Name = "barStaticItem3";
			this.barStaticItem3.TextAlignment = StringAlignment.Near;
			this.barStaticItem4.Caption = "EventCode";
			this.barStaticItem4.Id = 8;
			this.barStaticItem4.Name = "barStaticItem4";
			this.barStaticItem4.TextAlignment = StringAlignment.Near;
			this.barStaticItem5.Caption = "EventType";
			this.barStaticItem5.Id = 9;
			this.barStaticItem5.Name = "barStaticItem5";
			this.barStaticItem5.TextAlignment = StringAlignment.Near;
			this.barStaticItem6.Caption = "User";
			this.barStaticItem6.Id = 10;
			this.barStaticItem6.Name = "barStaticItem6";
			this.barStaticItem6.TextAlignment = StringAlignment.Near;
			this.barStaticItem7.Caption = "TimeGenerated";
			this.barStaticItem7.Id = 11;
			this.barStaticItem7.Name = "barStaticItem7";
			this.barStaticItem7.TextAlignment = StringAlignment.Near;
			this.barStaticItem8.Caption = "Logfile";
			this.barStaticItem8.Id = 12;
			this.barStaticItem8.Name = "barStaticItem8";
			this.barStaticItem8.TextAlignment = StringAlignment.Near;
			// A submenu with its own logical and comparison buttons. They share the
			// caption-inserting handler.
			this.barSubItem3.Caption = "Operator";
			this.barSubItem3.Id = 13;
			this.barSubItem3.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.barButtonItem11),
				new LinkPersistInfo(this.barButtonItem12),
				new LinkPersistInfo(this.barButtonItem13),
				new LinkPersistInfo(this.barButtonItem14),
				new LinkPersistInfo(this.barButtonItem15),
				new LinkPersistInfo(this.barButtonItem16),
				new LinkPersistInfo(this.barButtonItem17),
				new LinkPersistInfo(this.barButtonItem18)
			});
			this.barSubItem3.Name = "barSubItem3";
			this.barButtonItem11.Caption = "AND";
			this.barButtonItem11.Id = 36;
			this.barButtonItem11.Name = "barButtonItem11";
			this.barButtonItem11.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem12.Caption = "OR";
			this.barButtonItem12.Id = 37;
			this.barButtonItem12.Name = "barButtonItem12";
			this.barButtonItem12.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem13.Caption = "NOT";
			this.barButtonItem13.Id = 38;
			this.barButtonItem13.Name = "barButtonItem13";
			this.barButtonItem13.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem14.Caption = ">";
			this.barButtonItem14.Id = 39;
			this.barButtonItem14.Name = "barButtonItem14";
			this.barButtonItem14.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem15.Caption = ">=";
			this.barButtonItem15.Id = 40;
			this.barButtonItem15.Name = "barButtonItem15";
			this.barButtonItem15.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem16.Caption = "<";
			this.barButtonItem16.Id = 41;
			this.barButtonItem16.Name = "barButtonItem16";
			this.barButtonItem16.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem17.Caption = "<=";
			this.barButtonItem17.Id = 42;
			this.barButtonItem17.Name = "barButtonItem17";
			this.barButtonItem17.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem18.Caption = "!=";
			this.barButtonItem18.Id = 43;
			this.barButtonItem18.Name = "barButtonItem18";
			this.barButtonItem18.ItemClick += this.barButtonItem37_ItemClick;
			this.barStaticItem9.Caption = "AND";
			this.barStaticItem9.Id = 14;
			this.barStaticItem9.Name = "barStaticItem9";
			this.barStaticItem9.TextAlignment = StringAlignment.Near;
			this.barStaticItem10.Caption = "OR";
			this.barStaticItem10.Id = 15;
			this.barStaticItem10.Name = "barStaticItem10";
			this.barStaticItem10.TextAlignment = StringAlignment.Near;
			this.barStaticItem11.Caption = "NOT";
			this.barStaticItem11.Id = 16;
			this.barStaticItem11.Name = "barStaticItem11";
			this.barStaticItem11.TextAlignment = StringAlignment.Near;
			this.barSubItem4.Caption = "EventTypes";
			this.barSubItem4.Id = 17;
			this.barSubItem4.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.barButtonItem19),
				new LinkPersistInfo(this.barButtonItem20),
				new LinkPersistInfo(this.barButtonItem21),
				new LinkPersistInfo(this.barButtonItem23),
				new LinkPersistInfo(this.barButtonItem22)
			});
			this.barSubItem4.Name = "barSubItem4";
			// These items follow the same caption-to-Tag pairing as the visible Event Types menu:
			// Information 3, Warning 2, Error 1, Audit Failure 4, Audit Success 5.
			this.barButtonItem19.Caption = "Information";
			this.barButtonItem19.Id = 44;
			this.barButtonItem19.Name = "barButtonItem19";
			this.barButtonItem19.Tag = "3";
			this.barButtonItem19.ItemClick += this.barButtonItem22_ItemClick;
			this.barButtonItem20.Caption = "Warning";
			this.barButtonItem20.Id = 45;
			this.barButtonItem20.Name = "barButtonItem20";
			this.barButtonItem20.Tag = "2";
			this.barButtonItem20.ItemClick += this.barButtonItem22_ItemClick;
			this.barButtonItem21.Caption = "Error";
			this.barButtonItem21.Id = 46;
			this.barButtonItem21.Name = "barButtonItem21";
			this.barButtonItem21.Tag = "1";
			this.barButtonItem21.ItemClick += this.barButtonItem22_ItemClick;
			this.barButtonItem23.Caption = "Audit Failure";
			this.barButtonItem23.Id = 48;
			this.barButtonItem23.Name = "barButtonItem23";
			this.barButtonItem23.Tag = "4";
			this.barButtonItem23.ItemClick += this.barButtonItem22_ItemClick;
			this.barButtonItem22.Caption = "Audit Success";
			this.barButtonItem22.Id = 47;
			this.barButtonItem22.Name = "barButtonItem22";
			this.barButtonItem22.Tag = "5";
			this.barButtonItem22.ItemClick += this.barButtonItem22_ItemClick;
			this.barStaticItem12.Caption = "Information";
			this.barStaticItem12.Id = 18;
			this.barStaticItem12.Name = "barStaticItem12";
			this.barStaticItem12.TextAlignment = StringAlignment.Near;
			this.barStaticItem13.Caption = "Warning";
			this.barStaticItem13.Id = 19;
			this.barStaticItem13.Name = "barStaticItem13";
			this.barStaticItem13.TextAlignment = StringAlignment.Near;
			this.barStaticItem14.Caption = "Error";
			this.barStaticItem14.Id = 20;
			this.barStaticItem14.Name = "barStaticItem14";
			this.barStaticItem14.TextAlignment = StringAlignment.Near;
			this.barStaticItem15.Caption = "Audit Success";
			this.barStaticItem15.Id = 21;
			this.barStaticItem15.Name = "barStaticItem15";
			this.barStaticItem15.TextAlignment = StringAlignment.Near;
			this.barStaticItem16.Caption = "Audit Failure";
			this.barStaticItem16.Id = 22;
			this.barStaticItem16.Name = "barStaticItem16";
			this.barStaticItem16.TextAlignment = StringAlignment.Near;
			this.barStaticItem17.Caption = ">";
			this.barStaticItem17.Id = 23;
			this.barStaticItem17.Name = "barStaticItem17";
			this.barStaticItem17.TextAlignment = StringAlignment.Near;
			this.barStaticItem18.Caption = ">=";
			this.barStaticItem18.Id = 24;
			this.barStaticItem18.Name = "barStaticItem18";
			this.barStaticItem18.TextAlignment = StringAlignment.Near;
			this.barStaticItem19.Caption = "<";
			this.barStaticItem19.Id = 25;
			this.barStaticItem19.Name = "barStaticItem19";
			this.barStaticItem19.TextAlignment = StringAlignment.Near;
			this.barStaticItem20.Caption = ">=";
			this.barStaticItem20.Id = 26;
			this.barStaticItem20.Name = "barStaticItem20";
			this.barStaticItem20.TextAlignment = StringAlignment.Near;
			this.barStaticItem21.Caption = "!=";
			this.barStaticItem21.Id = 27;
			this.barStaticItem21.Name = "barStaticItem21";
			this.barStaticItem21.TextAlignment = StringAlignment.Near;
			this.barButtonItem24.Caption = "AND";
			this.barButtonItem24.Id = 50;
			this.barButtonItem24.Name = "barButtonItem24";
			this.barButtonItem25.Caption = "OR";
			this.barButtonItem25.Id = 51;
			this.barButtonItem25.Name = "barButtonItem25";
			this.barButtonItem26.Caption = "NOT";
			this.barButtonItem26.Id = 52;
			this.barButtonItem26.Name = "barButtonItem26";
			// The keyword buttons, including WHERE and WITHIN, insert their captions through the
			// same shared handler as the field buttons.
			this.barSubItem1.Caption = "Keywords";
			this.barSubItem1.Id = 59;
			this.barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.barButtonItem33),
				new LinkPersistInfo(this.barButtonItem34),
				new LinkPersistInfo(this.barButtonItem35),
				new LinkPersistInfo(this.barButtonItem36),
				new LinkPersistInfo(this.barButtonItem37)
			});
			this.barSubItem1.Name = "barSubItem1";
			this.barButtonItem33.Caption = "AND";
			this.barButtonItem33.Id = 60;
			this.barButtonItem33.Name = "barButtonItem33";
			this.barButtonItem33.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem34.Caption = "OR";
			this.barButtonItem34.Id = 61;
			this.barButtonItem34.Name = "barButtonItem34";
			this.barButtonItem34.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem35.Caption = "NOT";
			this.barButtonItem35.Id = 62;
			this.barButtonItem35.Name = "barButtonItem35";
			this.barButtonItem35.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem36.Caption = "WHERE";
			this.barButtonItem36.Id = 63;
			this.barButtonItem36.Name = "barButtonItem36";
			this.barButtonItem36.ItemClick += this.barButtonItem37_ItemClick;
			this.barButtonItem37.Caption = "WITHIN";
			this.barButtonItem37.Id = 64;
			this.barButtonItem37.Name = "barButtonItem37";
			this.barButtonItem37.ItemClick += this.barButtonItem37_ItemClick;
			this.barStaticItem22.Caption = "---";
			this.barStaticItem22.Id = 74;
			this.barStaticItem22.Name = "barStaticItem22";
			this.barStaticItem22.TextAlignment = StringAlignment.Near;
			// Loads the image list from this control's resource stream under the
			// ImageCollectionLevels.ImageStream key.
			this.imageCollectionLevels.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject("ImageCollectionLevels.ImageStream");
			// The page font is Segoe UI 9. Dpi scaling from a 96 DPI design base resizes the fixed
			// pixel sizes above on high-DPI displays.
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			// layoutControl1 is added first, then the edge dock controls.
			base.Controls.Add(this.layoutControl1);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			this.MinimumSize = new Size(0, 0);
			base.Name = "WmiFilterControl";
			base.Padding = new Padding(0);
			base.Size = new Size(400, 300);
			// Each call moves its control to index 0. Tracing the calls, the order goes from top,
			// layout, left, right, bottom to the final layout, left, right, bottom, top. Windows
			// Forms docks from the highest index down, so the edge docks claim their space first
			// and the Fill layout takes what remains.
			base.Controls.SetChildIndex(this.barDockControlTop, 0);
			base.Controls.SetChildIndex(this.barDockControlBottom, 0);
			base.Controls.SetChildIndex(this.barDockControlRight, 0);
			base.Controls.SetChildIndex(this.barDockControlLeft, 0);
			base.Controls.SetChildIndex(this.layoutControl1, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)this.SyntaxEditorWQL).EndInit();
			((ISupportInitialize)this.Root).EndInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
			((ISupportInitialize)this.LayoutControlItemSyntaxEditorWQL).EndInit();
			((ISupportInitialize)this.layoutControlItem3).EndInit();
			((ISupportInitialize)this.barManager).EndInit();
			((ISupportInitialize)this.imageCollectionLevels).EndInit();
			// No layout pass is forced here; layout runs when the page is first shown.
			base.ResumeLayout(false);
		}

		private bool isLoading;

		/// <summary>
		/// Set by ConnectionHelper_RequestSent and read by the response handler to compare its
		/// command with ModuleCommand.
		/// </summary>
		private RoyalServerRequest lastRequest;

		/// <summary>
		/// Set by SetPageFromObject and used only as the connection argument in the plugin log
		/// entry.
		/// </summary>
		private RoyalWindowsServicesConnection connection;

		/// <summary>
		/// Holds at most one current helper. It is replaced on each Test click and cleared by
		/// ReleaseConnectionHelper when that helper is released.
		/// </summary>
		private ManagementConnectionHelper connectionHelper;

		private string moduleId;

		private string moduleCommand;

		private string uri;

		private RoyalManagementEndpoint managementEndpoint;

		private string username;

		private string password;

		private string helpLink;

		private IConnectionPlugin plugin;

		/// <summary>
		/// The only request ID whose response is shown. Responses carrying any other ID are
		/// discarded.
		/// </summary>
		private Guid requestId = Guid.Empty;

		/// <summary>
		/// Owns barManager and imageCollectionLevels and is disposed in Dispose.
		/// </summary>
		private IContainer pageComponents;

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

		private BarButtonItem barButtonItem3;

		private BarButtonItem barButtonItem4;

		private BarButtonItem barButtonItem5;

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

		/// <summary>
		/// The Audit Success item. Its handler also serves every other event-type item.
		/// </summary>
		private BarButtonItem barButtonItem22;

		private BarButtonItem barButtonItem23;

		/// <summary>
		/// Hosts barQuery inside the layout's toolbar row.
		/// </summary>
		private StandaloneBarDockControl standaloneBarDockControl2;

		private Bar barQuery;

		private LayoutControlItem layoutControlItem3;

		private DevExpress.Utils.ImageCollection imageCollectionLevels;

		private BarSubItem BarSubItemOperator;

		private BarButtonItem barButtonItem27;

		private BarButtonItem barButtonItem28;

		private BarButtonItem barButtonItem29;

		private BarButtonItem barButtonItem30;

		private BarButtonItem barButtonItem31;

		private BarButtonItem barButtonItem32;

		private BarSubItem BarSubItemEventTypes;

		private BarButtonItem BarButtonItemError;

		private BarButtonItem BarButtonItemWarning;

		private BarButtonItem BarButtonItemInformation;

		private BarButtonItem BarButtonItemFailureAudit;

		private BarButtonItem BarButtonItemSuccessAudit;

		private BarSubItem barSubItem1;

		private BarButtonItem barButtonItem33;

		private BarButtonItem barButtonItem34;

		private BarButtonItem barButtonItem35;

		private BarButtonItem barButtonItem36;

		/// <summary>
		/// The WITHIN keyword item. The handler named after it serves every caption-inserting
		/// button.
		/// </summary>
		private BarButtonItem barButtonItem37;

		private BarButtonItem barButtonItem24;

		private BarButtonItem barButtonItem25;

		private BarButtonItem barButtonItem26;

		private BarButtonItem barButtonItem43;

		private BarButtonItem barButtonItem44;

		private BarButtonItem barButtonItem45;

		private BarStaticItem barStaticItem22;

		/// <summary>
		/// Header item whose text and image are set both here and in LoadLanguageAndResources.
		/// </summary>
		private EmptySpaceItem EmptySpaceItemInfo;

		private BarButtonItem BarButtonItemSyntaxHelp;

		private BarButtonItem BarButtonItemTestQuery;

		/// <summary>
		/// The single source of filter text for loading, saving and testing.
		/// </summary>
		private FastColoredTextBox SyntaxEditorWQL;

		private LayoutControlItem LayoutControlItemSyntaxEditorWQL;
	}
}
