/*
 * Provides a property page for editing the tasks tied to a document, folder or connection object:
 * a task run on connect, a task run on disconnect and, for connections only, a key sequence.
 * SetPageFromObject copies the object's values into the controls and fills the task lookups from
 * the shared store; UpdateObjectFromPage writes the controls back. The connect and disconnect
 * lookups share one list, TaskList, while the key sequence lookup has its own list. Task IDs that
 * can no longer be found are kept as placeholder rows, so a stored choice survives a round trip
 * unchanged. Bulk-edit overrides are registered per setting, and each one switches its own control
 * on or off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using CytaTro.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraLayout.Utils;
using UiHelpers;
using Resources;
using App.Web.Pages;
using App.Export.Model;
using App.Vnc.Pages;
using App.SimpleButtons;

namespace gallelia.DradaVik.Shell.Common
{
    /// <summary>
    /// Property page with three tabs (connect task, disconnect task, key sequence). It must receive
    /// SetPageFromObject before UpdateObjectFromPage, because the lookups get their data sources
    /// and the connection field is set only there.
    /// </summary>
    public class TasksPage : PropertyPageBase
    {
        /// <summary>
        /// Object currently being edited. Assigned by both SetPageFromObject and
        /// UpdateObjectFromPage, and read by LoadDataSources for the stored task names.
        /// </summary>
        private RoyalObject RoyalObject;
        /// <summary>
        /// Set only when SetPageFromObject receives a connection. UpdateObjectFromPage writes key
        /// sequence settings only when this field is non-null.
        /// </summary>
        private RoyalConnection RoyalConnection;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit CheckEditConnectTaskFromParent;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemConnectTaskFromParent;
        private DevExpress.XtraEditors.LookUpEdit ComboBoxConnectTask;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemConnectTask;
        private DevExpress.XtraEditors.CheckEdit CheckEditConnectTaskRunCondition;
        private DevExpress.XtraEditors.CheckEdit CheckEditConnectTaskWait;
        private ImageTextSimpleButton ButtonConnectTaskEdit;
        private ImageTextSimpleButton ButtonConnectTaskAdd;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemConnectTaskAdd;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemConnectTaskEdit;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemConnectTaskWait;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemConnectTaskRunCondition;
        private DevExpress.XtraEditors.CheckEdit CheckEditConnectTaskAbortIfTaskFails;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemConnectTaskAbortIfTaskFails;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private DevExpress.XtraLayout.TabbedControlGroup TabbedControlGroupTasks;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupConnectTask;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupDisconnectTask;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupKeySequence;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupConnectTaskConfig;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemConnectTaskButtons;
        private DevExpress.XtraEditors.CheckEdit CheckEditDisconnectTaskFromParent;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDisconnectTaskFromParent;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupTaskConfiguration;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupDisconnectTaskConfig;
        private DevExpress.XtraEditors.LookUpEdit ComboBoxDisconnectTask;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDisconnectTask;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private ImageTextSimpleButton ButtonDisconnectTaskAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private ImageTextSimpleButton ButtonDisconnectTaskEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit CheckEditDisconnectTaskWait;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit CheckEditDisconnectTaskRunCondition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditKeySequenceMode;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemKeySequenceMode;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupKeySequenceTask;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LookUpEdit LookUpEditKeySequenceTasks;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemKeySequenceTask;
        private ImageTextSimpleButton SimpleButtonKeySequenceAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private ImageTextSimpleButton SimpleButtonKeySequenceEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupKeySequenceConfig;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.ButtonEdit ButtonEditSequence;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSequence;
        private DevExpress.XtraEditors.LabelControl LabelControlTokenHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.PopupMenu PopupMenuTokens;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem BarSubItemModifierKeys;
        private DevExpress.XtraBars.BarSubItem BarSubItemSpecialKeys;

        /// <summary>
        /// Rows for both the connect and the disconnect lookup. Item1 is the task ID (the lookup
        /// value), Item2 the display name, Item3 the path, and Item4 is true only for placeholder
        /// rows added for IDs not found in the store.
        /// </summary>
        private List<Tuple<Guid, string, string, bool>> TaskList = new List<Tuple<Guid, string, string, bool>>();
        /// <summary>
        /// Rows for the key sequence task lookup, laid out the same way as TaskList.
        /// </summary>
        private List<Tuple<Guid, string, string, bool>> TaskKeySequenceList = new List<Tuple<Guid, string, string, bool>>();

        /// <summary>
        /// Configures the three lookups and sets the initial panel visibility, before any object is
        /// loaded.
        /// </summary>
        public TasksPage()
        {
            // This call is required by the designer.
            InitializeComponent();

            // Set ComboBoxConnectTask settings
            ComboBoxConnectTask.Properties.ValueMember = "Item1";
            ComboBoxConnectTask.Properties.DisplayMember = "Item2";
            // The lookup stores the Guid in Item1 and shows Item2 in the edit box. The popup shows
            // a name column and a path column, with the accelerator ampersand stripped from the
            // column caption.
            ComboBoxConnectTask.Properties.Columns.Add(new LookUpColumnInfo("Item2", "Display &Name".Translate().StripAccelerator()));
            ComboBoxConnectTask.Properties.Columns.Add(new LookUpColumnInfo("Item3", "Path".Translate()));
            ComboBoxConnectTask.Properties.BestFitMode = BestFitMode.BestFitResizePopup;

            // Set ComboBoxDisconnectTask settings
            ComboBoxDisconnectTask.Properties.ValueMember = "Item1";
            ComboBoxDisconnectTask.Properties.DisplayMember = "Item2";
            ComboBoxDisconnectTask.Properties.Columns.Add(new LookUpColumnInfo("Item2", "Display &Name".Translate().StripAccelerator()));
            ComboBoxDisconnectTask.Properties.Columns.Add(new LookUpColumnInfo("Item3", "Path".Translate()));
            ComboBoxDisconnectTask.Properties.BestFitMode = BestFitMode.BestFitResizePopup;

            // Set LookUpEditKeySequenceTasks settings
            LookUpEditKeySequenceTasks.Properties.ValueMember = "Item1";
            LookUpEditKeySequenceTasks.Properties.DisplayMember = "Item2";
            LookUpEditKeySequenceTasks.Properties.Columns.Add(new LookUpColumnInfo("Item2", "Display &Name".Translate().StripAccelerator()));
            LookUpEditKeySequenceTasks.Properties.Columns.Add(new LookUpColumnInfo("Item3", "Path".Translate()));
            LookUpEditKeySequenceTasks.Properties.BestFitMode = BestFitMode.BestFitResizePopup;

            // Initialize panels
            ComboBoxEditKeySequenceMode.SelectedIndex = 0;
            // The handlers are called directly with a null sender so the key sequence and
            // connect-config panels match the initial control state. Both handlers read only their
            // own controls, so the null sender is harmless.
            ComboBoxEditKeySequenceMode_SelectedIndexChanged(null, EventArgs.Empty);
            CheckEditConnectTaskFromParent_CheckedChanged(null, EventArgs.Empty);
        }

        #region Language/Resources

        /// <summary>
        /// Replaces the designer's default captions, images and super tips with translated text for
        /// every control on the three tabs.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            // Connect task
            EmptySpaceItemInfo.Image = ResourceCatalog.PageTasks_48x48;
            EmptySpaceItemInfo.Text = "You can specify a task to be executed before a connection is established and after it has disconnected. For example: establish a VPN connection before you connect and close it after disconnect.".Translate();
            LayoutControlGroupConnectTask.Text = "&Connect Task".Translate();
            CheckEditConnectTaskFromParent.Text = "&Use connect task configuration from parent folder".Translate();
            CheckEditConnectTaskFromParent.SuperTip = ToolTipFactory.CreateToolTip("&Connect Task".Translate().StripAccelerator(), "If checked, the task configuration from the parent folder is used.".Translate(), ResourceCatalog.StatusInformation_32x32, "If the configured task cannot be found, no task will be executed but DradaVik will continue and connect.".Translate(), "");
            LayoutControlItemConnectTask.Text = "&Task".Translate().AppendColon();
            ComboBoxConnectTask.SuperTip = ToolTipFactory.CreateToolTip("&Connect Task".Translate().StripAccelerator(), "Select an existing task. You may also select a task from other documents.".Translate(), ResourceCatalog.StatusInformation_32x32, "If you select tasks from other documents, ensure the document is opened before you use the connection.".Translate(), "");
            ButtonConnectTaskAdd.Text = "&Add".Translate();
            ButtonConnectTaskAdd.Image = ResourceCatalog.EditAdd_16x16;
            ButtonConnectTaskAdd.SuperTip = ToolTipFactory.CreateToolTip("&Add".Translate().StripAccelerator(), "Click to create a new task.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
            ButtonConnectTaskEdit.Text = "&Edit".Translate();
            ButtonConnectTaskEdit.Image = ResourceCatalog.EditProperties_16x16;
            ButtonConnectTaskEdit.SuperTip = ToolTipFactory.CreateToolTip("&Edit".Translate().StripAccelerator(), "Click to view or modify the selected task.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
            CheckEditConnectTaskWait.Text = "&Wait for connect task completion".Translate();
            CheckEditConnectTaskWait.SuperTip = ToolTipFactory.CreateToolTip("&Wait for connect task completion".Translate().StripAccelerator(), "If checked, DradaVik will wait for the selected task to finish before the connection will be established.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
            CheckEditConnectTaskRunCondition.Text = "E&xecute for first connection in folder".Translate();
            CheckEditConnectTaskRunCondition.SuperTip = ToolTipFactory.CreateToolTip("E&xecute for first connection in folder".Translate().StripAccelerator(), "If checked, the task will only be executed if no other connection in the same folder is active.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
            CheckEditConnectTaskAbortIfTaskFails.Text = "A&bort when connect task fails".Translate();
            CheckEditConnectTaskAbortIfTaskFails.SuperTip = ToolTipFactory.CreateToolTip("A&bort when connect task fails".Translate().StripAccelerator(), "If checked, DradaVik will not establish the connection if the configured task fails (exit code <> 0).".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");

            // Disconnect task
            LayoutControlGroupDisconnectTask.Text = "&Disconnect Task".Translate();
            CheckEditDisconnectTaskFromParent.Text = "&Use disconnect task configuration from parent folder".Translate();
            CheckEditDisconnectTaskFromParent.SuperTip = ToolTipFactory.CreateToolTip("&Disconnect Task".Translate().StripAccelerator(), "If checked, the task configuration from the parent folder is used.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
            LayoutControlItemDisconnectTask.Text = "&Task".Translate().AppendColon();
            ComboBoxDisconnectTask.SuperTip = ToolTipFactory.CreateToolTip("&Disconnect Task".Translate().StripAccelerator(), "Select an existing task. You may also select a task from other documents.".Translate(), ResourceCatalog.StatusInformation_32x32, "If you select tasks from other documents, ensure the document is opened before you use the connection.".Translate(), "");
            ButtonDisconnectTaskAdd.Text = "&Add".Translate();
            ButtonDisconnectTaskAdd.Image = ResourceCatalog.EditAdd_16x16;
            ButtonDisconnectTaskAdd.SuperTip = ToolTipFactory.CreateToolTip("&Add".Translate().StripAccelerator(), "Click to create a new task.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
            ButtonDisconnectTaskEdit.Text = "&Edit".Translate();
            ButtonDisconnectTaskEdit.Image = ResourceCatalog.EditProperties_16x16;
            ButtonDisconnectTaskEdit.SuperTip = ToolTipFactory.CreateToolTip("&Edit".Translate().StripAccelerator(), "Click to view or modify the selected task.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
            CheckEditDisconnectTaskWait.Text = "&Wait for disconnect task completion".Translate();
            CheckEditDisconnectTaskWait.SuperTip = ToolTipFactory.CreateToolTip("&Wait for disconnect task completion".Translate().StripAccelerator(), "If checked, DradaVik will wait for the selected task to finish before the connection will be disconnected.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
            CheckEditDisconnectTaskRunCondition.Text = "E&xecute for last connection in folder".Translate();
            CheckEditDisconnectTaskRunCondition.SuperTip = ToolTipFactory.CreateToolTip("E&xecute for first connection in folder".Translate().StripAccelerator(), "If checked, the task will only be executed if it is the last active connection in the folder.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");

            // Keysequence
            LayoutControlGroupKeySequence.Text = "&Key Sequence".Translate();
            LayoutControlItemKeySequenceMode.Text = "Con&figuration".Translate().AppendColon();
            LayoutControlGroupKeySequenceTask.Text = "Key Sequence Task".Translate();
            LayoutControlItemKeySequenceTask.Text = "&Task".Translate().AppendColon();
            LookUpEditKeySequenceTasks.SuperTip = ToolTipFactory.CreateToolTip("Key Sequence Task".Translate(), "Select an existing task. You may also select a task from other documents.".Translate(), ResourceCatalog.StatusInformation_32x32, "If you select tasks from other documents, ensure the document is opened before you use the connection.".Translate(), "");
            SimpleButtonKeySequenceAdd.Text = "&Add".Translate();
            SimpleButtonKeySequenceAdd.Image = ResourceCatalog.EditAdd_16x16;
            SimpleButtonKeySequenceAdd.SuperTip = ToolTipFactory.CreateToolTip("&Add".Translate().StripAccelerator(), "Click to create a new task.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
            SimpleButtonKeySequenceEdit.Text = "&Edit".Translate();
            SimpleButtonKeySequenceEdit.Image = ResourceCatalog.EditProperties_16x16;
            SimpleButtonKeySequenceEdit.SuperTip = ToolTipFactory.CreateToolTip("&Edit".Translate().StripAccelerator(), "Click to view or modify the selected task.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
            LayoutControlGroupKeySequenceConfig.Text = "&Key Sequence".Translate().StripAccelerator();
            LayoutControlItemSequence.Text = "Se&quence".Translate().AppendColon();
            ButtonEditSequence.SuperTip = ToolTipFactory.CreateToolTip("Se&quence".Translate().StripAccelerator(), "Enter the key sequence you want to send after the connection has been established.".Translate(), ResourceCatalog.StatusInformation_32x32, "Use the fly-out button to the right to see a list of special keys and replacement tokens.", "");

            // Help

            LabelControlTokenHelp.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
            // The help label has AllowHtmlString enabled, so the bold tags render as formatting
            // rather than showing as literal text.
            LabelControlTokenHelp.Text = ("<b>" + "About Replacement Tokens" + ":" + "</b>" + "Tokens can be used to pass in dynamic values based on the connection. For example, replacement tokens for username <b>($EffectiveUsername$)</b> or password <b>($EffectivePassword$)</b> can be used to fill out a login form.").Translate();
        }

        #endregion

        #region PropertyPageBase Implementations

        /// <summary>
        /// Loads an object into the page. It registers bulk-edit overrides, fills the task lookups,
        /// copies the flags into the check boxes and, for connections, builds the token menu and
        /// selects the key sequence mode.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            // Any object that is not a RoyalObject throws. The message includes the runtime type
            // name of the object that was passed in.
            if (!(dataObject is RoyalDocumentLibrary.RoyalObject))
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalObject\" object.".FormatWith(dataObject.GetType().Name));

            // Each override ID registered here is matched by a case in OnOverrideChanged and by a
            // call in RefreshOverrideStates. The third argument lists the object property names
            // the override covers, comma-separated.
            AddOverride("PreConnectTaskFromParent", "&Use connect task configuration from parent folder".Translate().StripAccelerator(), "PreConnectTaskFromParent", false);
            AddOverride("PreConnectTaskId", "&Connect Task".Translate().StripAccelerator(), "PreConnectTaskId,PreConnectTaskName", false);
            AddOverride("PreConnectTaskWait", "&Wait for connect task completion".Translate().StripAccelerator(), "PreConnectTaskWait", false);
            AddOverride("PreConnectTaskConditionFirst", "E&xecute for first connection in folder".Translate().StripAccelerator(), "PreConnectTaskConditionFirst", false);
            AddOverride("PreConnectTaskConditionAbort", "A&bort when connect task fails".Translate().StripAccelerator(), "PreConnectTaskConditionAbort", false);
            AddOverride("PostDisconnectTaskFromParent", "&Use disconnect task configuration from parent folder".Translate().StripAccelerator(), "PostDisconnectTaskFromParent", true);
            AddOverride("PostDisconnectTaskId", "&Disconnect Task".Translate().StripAccelerator(), "PostDisconnectTaskId,PostDisconnectTaskName", false);
            AddOverride("PostDisconnectTaskWait", "&Wait for disconnect task completion".Translate().StripAccelerator(), "PostDisconnectTaskWait", false);
            AddOverride("PostDisconnectTaskConditionLast", "E&xecute for first connection in folder".Translate().StripAccelerator(), "PostDisconnectTaskConditionLast", false);

            // Must be assigned before LoadDataSources, because that method reads
            // PreConnectTaskName and PostDisconnectTaskName from this field for its placeholder
            // rows.
            RoyalObject = (RoyalObject)dataObject;

            // Init Controls
            LoadDataSources(RoyalObject.PreConnectTaskId, RoyalObject.PostDisconnectTaskId);

            CheckEditConnectTaskFromParent.Checked = RoyalObject.PreConnectTaskFromParent;
            CheckEditConnectTaskWait.Checked = RoyalObject.PreConnectTaskWait;
            CheckEditConnectTaskRunCondition.Checked = RoyalObject.PreConnectTaskConditionFirst;
            CheckEditConnectTaskAbortIfTaskFails.Checked = RoyalObject.PreConnectTaskConditionAbort;
            
            CheckEditDisconnectTaskFromParent.Checked = RoyalObject.PostDisconnectTaskFromParent;
            CheckEditDisconnectTaskWait.Checked = RoyalObject.PostDisconnectTaskWait;
            CheckEditDisconnectTaskRunCondition.Checked = RoyalObject.PostDisconnectTaskConditionLast;

            // A document has no parent folder to inherit from, so the from-parent check boxes are
            // hidden for documents.
            if (RoyalObject is RoyalDocument)
            {
                LayoutControlItemConnectTaskFromParent.ContentVisible = false;
                LayoutControlItemDisconnectTaskFromParent.ContentVisible = false;
            }

            // Only connections get the key sequence tab, its three overrides and the token popup
            // menu.
            if (RoyalObject is RoyalConnection)
            {
                AddOverride("KeySequenceMode", "Con&figuration".Translate().StripAccelerator(), "KeySequenceEnabled,KeySequenceMode", true);
                AddOverride("KeySequence", "&Key Sequence".Translate().StripAccelerator(), "KeySequence", false);
                AddOverride("KeySequenceId", "Key Sequence Task".Translate(), "KeySequenceId", false);

                RoyalConnection = (RoyalConnection)dataObject;
                string[] objectTypes = new string[] {RoyalConnection.ObjectType};
                // The first call adds the send-key items straight into the popup. The next two
                // calls fill the special-key and modifier-key submenus, whose links are then
                // inserted at positions 3 and 4 of the popup's link list.
                TokenMenuItem.BuildBarItems(barManager, PopupMenuTokens, PluginManager.Instance.BuildSendKeyItems(false, true, objectTypes, false, true), null, ButtonEditSequence_CreateTokenActionItem);
                TokenMenuItem.BuildBarItems(barManager, PopupMenuTokens, PluginManager.Instance.GetSpecialKeyItems(), BarSubItemSpecialKeys, ButtonEditSequence_CreateTokenActionItem);
                PopupMenuTokens.ItemLinks.Insert(3, BarSubItemSpecialKeys);
                TokenMenuItem.BuildBarItems(barManager, PopupMenuTokens, PluginManager.Instance.GetHoldReleaseKeyItems(), BarSubItemModifierKeys, ButtonEditSequence_CreateTokenActionItem);
                PopupMenuTokens.ItemLinks.Insert(4, BarSubItemModifierKeys);

                // Maps stored settings to the mode combo: enabled with mode 0 is index 1 (typed
                // sequence), enabled with mode 1 is index 2 (existing task), and anything else,
                // including disabled, is index 0. For example, KeySequenceEnabled=true with
                // KeySequenceMode=1 selects index 2 and loads the lookup with KeySequenceId.
                if (RoyalConnection.KeySequenceEnabled && RoyalConnection.KeySequenceMode == 0)
                {
                    ComboBoxEditKeySequenceMode.SelectedIndex = 1;
                    ButtonEditSequence.Text = RoyalConnection.KeySequence;
                    // No task is used in typed-sequence mode, so the lookup is filled with
                    // Guid.Empty, which selects the "[No task selected]" row.
                    LoadKeySequenceTask(Guid.Empty);
                }
                else if (RoyalConnection.KeySequenceEnabled && RoyalConnection.KeySequenceMode == 1)
                {
                    ComboBoxEditKeySequenceMode.SelectedIndex = 2;
                    LoadKeySequenceTask(RoyalConnection.KeySequenceId);
                }
                else
                {
                    ComboBoxEditKeySequenceMode.SelectedIndex = 0;
                    LoadKeySequenceTask(Guid.Empty);
                }
            }
            else
            {
                // For documents and folders the whole key sequence tab is hidden.
                // RefreshOverrideStates also checks this visibility before enabling key sequence
                // overrides.
                LayoutControlGroupKeySequence.Visibility = LayoutVisibility.Never;
            }

            // Set data
            ComboBoxConnectTask_EditValueChanged(null, EventArgs.Empty);
            ComboBoxDisconnectTask_EditValueChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Callback for every token menu item. It inserts the chosen token into the sequence
        /// editor.
        /// </summary>
        private void ButtonEditSequence_CreateTokenActionItem(TokenMenuItem menuAction)
        {
            TokenMenuItem.InsertTokenIntoTextEdit(ButtonEditSequence, menuAction);
        }

        /// <summary>
        /// Writes the control values back into the object. It expects each lookup to hold a Guid,
        /// which LoadDataSources and LoadKeySequenceTask ensure by always selecting an ID that
        /// exists in their lists.
        /// </summary>
        public override void UpdateObjectFromPage(ref Object dataObject)
        {
            if (!(dataObject is RoyalDocumentLibrary.RoyalObject))
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalObject\" object.".FormatWith(dataObject.GetType().Name));

            RoyalObject = (RoyalObject)dataObject;

            // Connect task
            RoyalObject.PreConnectTaskFromParent = CheckEditConnectTaskFromParent.Checked;
            // The value comes from Item1 of the selected row. A placeholder row keeps the stored
            // ID, so a missing task is written back unchanged.
            RoyalObject.PreConnectTaskId = (Guid)ComboBoxConnectTask.EditValue;
            // When no task is selected the name is cleared. Otherwise the lookup's display text is
            // stored, which for a placeholder row is the name held earlier.
            RoyalObject.PreConnectTaskName = (Guid)ComboBoxConnectTask.EditValue == Guid.Empty ? String.Empty : ComboBoxConnectTask.Text;
            RoyalObject.PreConnectTaskWait = CheckEditConnectTaskWait.Checked;
            RoyalObject.PreConnectTaskConditionFirst = CheckEditConnectTaskRunCondition.Checked;
            RoyalObject.PreConnectTaskConditionAbort = CheckEditConnectTaskAbortIfTaskFails.Checked;

            // Disconnect Task
            RoyalObject.PostDisconnectTaskFromParent = CheckEditDisconnectTaskFromParent.Checked;
            RoyalObject.PostDisconnectTaskId = (Guid)ComboBoxDisconnectTask.EditValue;
            RoyalObject.PostDisconnectTaskName = (Guid)ComboBoxDisconnectTask.EditValue == Guid.Empty ? String.Empty : ComboBoxDisconnectTask.Text; 
            RoyalObject.PostDisconnectTaskWait = CheckEditDisconnectTaskWait.Checked;
            RoyalObject.PostDisconnectTaskConditionLast = CheckEditDisconnectTaskRunCondition.Checked;

            // Connection
            if (RoyalObject is RoyalConnection && RoyalConnection != null)
            {
                RoyalConnection = (RoyalConnection)RoyalObject;
                // Reverse of the mapping in SetPageFromObject: index 0 disables and clears
                // everything, index 1 stores the typed text with mode 0, and index 2 stores the
                // selected task ID with mode 1. Any field that does not belong to the chosen mode
                // is reset to empty.
                if (ComboBoxEditKeySequenceMode.SelectedIndex == 0)
                {
                    RoyalConnection.KeySequenceEnabled = false;
                    RoyalConnection.KeySequence = String.Empty;
                    RoyalConnection.KeySequenceMode = 0;
                    RoyalConnection.KeySequenceId = Guid.Empty;
                }
                else if (ComboBoxEditKeySequenceMode.SelectedIndex == 1)
                {
                    RoyalConnection.KeySequenceEnabled = true;
                    RoyalConnection.KeySequence = ButtonEditSequence.Text;
                    RoyalConnection.KeySequenceMode = 0;
                    RoyalConnection.KeySequenceId = Guid.Empty;
                }
                else if (ComboBoxEditKeySequenceMode.SelectedIndex == 2)
                {
                    RoyalConnection.KeySequenceEnabled = true;
                    RoyalConnection.KeySequence = String.Empty;
                    RoyalConnection.KeySequenceMode = 1;
                    RoyalConnection.KeySequenceId = (Guid)LookUpEditKeySequenceTasks.EditValue;
                }
                
            }
        }

        /// <summary>
        /// Factory, title and 16x16 image used to register this page. The title is translated each
        /// time it is requested.
        /// </summary>
        public static TasksPage CreatePage()
        {
            return new TasksPage();
        }

        public static string GetPageTitle()
        {
            return "Tasks".Translate();
        }

        public static Image GetPageImage()
        {
            return ResourceCatalog.PageTasks_16x16;
        }

        #endregion

        #region Events

        /// <summary>
        /// For a document in Single edit mode the page shows a notice and stops there. In every
        /// other case any earlier notice is cleared.
        /// </summary>
        public override void RefreshAvailability()
        {
            base.RefreshAvailability();

            if (RoyalObject is RoyalDocument && EditMode == App.PortForwarding.PageEditMode.Single)
            {
                SetPageMessage("This page will be available when the object has been created.".Translate(), null, true);
                return;
            }
            SetPageMessage("", null, false);
        }

        /// <summary>
        /// Disables every override, then enables only those on the selected tab. The from-parent
        /// overrides stay enabled, while the other task overrides depend on the from-parent box
        /// being unchecked. Key sequence text and task overrides depend on the tab being visible
        /// and on mode 1 or 2 being selected.
        /// </summary>
        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();
            SetOverrideEnabled(false);

            if (TabbedControlGroupTasks.SelectedTabPage == LayoutControlGroupConnectTask)
            {
                SetOverrideEnabled(true, "PreConnectTaskFromParent");
                SetOverrideEnabled(!CheckEditConnectTaskFromParent.Checked, "PreConnectTaskId");
                SetOverrideEnabled(!CheckEditConnectTaskFromParent.Checked, "PreConnectTaskWait");
                SetOverrideEnabled(!CheckEditConnectTaskFromParent.Checked, "PreConnectTaskConditionFirst");
                SetOverrideEnabled(!CheckEditConnectTaskFromParent.Checked, "PreConnectTaskConditionAbort");
            }
            else if (TabbedControlGroupTasks.SelectedTabPage == LayoutControlGroupDisconnectTask)
            {
                SetOverrideEnabled(true, "PostDisconnectTaskFromParent");
                SetOverrideEnabled(!CheckEditDisconnectTaskFromParent.Checked, "PostDisconnectTaskId");
                SetOverrideEnabled(!CheckEditDisconnectTaskFromParent.Checked, "PostDisconnectTaskWait");
                SetOverrideEnabled(!CheckEditDisconnectTaskFromParent.Checked, "PostDisconnectTaskConditionLast");
            }
            else if (TabbedControlGroupTasks.SelectedTabPage == LayoutControlGroupKeySequence)
            {
                SetOverrideEnabled(true, "KeySequenceMode");
                SetOverrideEnabled(LayoutControlGroupKeySequence.Visibility == LayoutVisibility.Always && ComboBoxEditKeySequenceMode.SelectedIndex == 1, "KeySequence");
                SetOverrideEnabled(LayoutControlGroupKeySequence.Visibility == LayoutVisibility.Always && ComboBoxEditKeySequenceMode.SelectedIndex == 2, "KeySequenceId");
            }
        }

        /// <summary>
        /// Each override's checked state enables or disables the control it governs, so in bulk
        /// edit only the checked settings can be changed.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);

            switch (eventArgs.Override.Id)
            {
                case "PreConnectTaskFromParent":
                    CheckEditConnectTaskFromParent.Enabled = eventArgs.Override.Checked;
                    break;
                case "PreConnectTaskId":
                    ComboBoxConnectTask.Enabled = eventArgs.Override.Checked;
                    break;

                case "PreConnectTaskWait":
                    CheckEditConnectTaskWait.Enabled = eventArgs.Override.Checked;
                    break;

                case "PreConnectTaskConditionFirst":
                    CheckEditConnectTaskRunCondition.Enabled = eventArgs.Override.Checked;
                    break;

                case "PreConnectTaskConditionAbort":
                    CheckEditConnectTaskAbortIfTaskFails.Enabled = eventArgs.Override.Checked;
                    break;

                case "PostDisconnectTaskFromParent":
                    CheckEditDisconnectTaskFromParent.Enabled = eventArgs.Override.Checked;
                    break;

                case "PostDisconnectTaskId":
                    ComboBoxDisconnectTask.Enabled = eventArgs.Override.Checked;
                    break;

                case "PostDisconnectTaskWait":
                    CheckEditDisconnectTaskWait.Enabled = eventArgs.Override.Checked;
                    break;

                case "PostDisconnectTaskConditionLast":
                    CheckEditDisconnectTaskRunCondition.Enabled = eventArgs.Override.Checked;
                    break;

                case "KeySequenceMode":
                    ComboBoxEditKeySequenceMode.Enabled = eventArgs.Override.Checked;
                    break;

                case "KeySequence":
                    ButtonEditSequence.Enabled = eventArgs.Override.Checked;
                    break;

                case "KeySequenceId":
                    LookUpEditKeySequenceTasks.Enabled = eventArgs.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// Handles the ButtonClick event of the ButtonEditSequence control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs"/> instance containing the event data.</param>
        void ButtonEditSequence_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Looks up the view info of the clicked editor button to get its bounds. The token
            // popup is then opened at that button's top-right corner, converted to screen
            // coordinates.
            EditorButtonObjectInfoArgs f = ((ButtonEditViewInfo)ButtonEditSequence.GetViewInfo()).ButtonInfoByButton(e.Button);
            PopupMenuTokens.ShowPopup(ButtonEditSequence.PointToScreen(new Point(f.Bounds.Right, f.Bounds.Top)));
        }

        /// <summary>
        /// Rebuilds TaskList and binds it to both task lookups, then selects the two given IDs. Row
        /// 0 is always "[No task selected]" with Guid.Empty, so an empty ID never produces a
        /// placeholder row.
        /// </summary>
        private void LoadDataSources(Guid preConnectTaskId, Guid postDisconnectTaskId)
        {
            // Init data
            TaskList.Clear();
            TaskList.Add(new Tuple<Guid, string, string, bool>(Guid.Empty, "[No task selected]".Translate(), string.Empty, false));

            // Fill in list
            foreach (RoyalTask task in EventHub.Hub.Store.GetObjectList<RoyalTask>(ObjectScopes.IncludeTrashcan).OrderBy(b => b.ListInfoPath).ThenBy(b => b.Name))
            {
                ITaskActions pluginExecutor = PluginManager.Instance.FindPluginFor(task) as ITaskActions;
                if (pluginExecutor != null && pluginExecutor.AllowConnectTask)
                {
                    TaskList.Add(new Tuple<Guid, string, string, bool>(task.ID, task.Name, task.ListInfoPath, false));
                }
            }

            // Add non existing
            if (TaskList.FirstOrDefault(b => b.Item1 == preConnectTaskId) == null)
            {
                TaskList.Add(new Tuple<Guid, string, string, bool>(preConnectTaskId, RoyalObject.PreConnectTaskName, "Deleted or document missing".Translate(), true));
                ButtonConnectTaskEdit.Enabled = false;
            }
            if (TaskList.FirstOrDefault(b => b.Item1 == postDisconnectTaskId) == null)
            {
                TaskList.Add(new Tuple<Guid, string, string, bool>(postDisconnectTaskId, RoyalObject.PostDisconnectTaskName, "Deleted or document missing".Translate(),true));
                ButtonDisconnectTaskEdit.Enabled = false;
            }

            // Set data
            ComboBoxConnectTask.Properties.DataSource = TaskList;
            ComboBoxConnectTask.EditValue = preConnectTaskId;
            ComboBoxDisconnectTask.Properties.DataSource = TaskList;
            ComboBoxDisconnectTask.EditValue = postDisconnectTaskId;

            // The popup shows at most 8 rows. For example, 5 rows give a height of 5, while 12
            // rows give 8 and scroll.
            ComboBoxConnectTask.Properties.DropDownRows = TaskList.Count < 8 ? TaskList.Count : 8;
            ComboBoxDisconnectTask.Properties.DropDownRows = TaskList.Count < 8 ? TaskList.Count : 8;
        }

        /// <summary>
        /// Rebuilds TaskKeySequenceList from all stored key sequence tasks, including those in the
        /// trashcan, and selects the given ID. A missing ID gets a placeholder row whose name and
        /// path both read "Deleted or document missing", and the Edit button is disabled.
        /// </summary>
        private void LoadKeySequenceTask(Guid keySequenceTaskId)
        {
            // Fill all list
            TaskKeySequenceList.Clear();

            // Add default item
            TaskKeySequenceList.Add(new Tuple<Guid, string, string, bool>(Guid.Empty, "[No task selected]".Translate(), string.Empty, false));

            // Fill in list
            foreach (RoyalTask task in EventHub.Hub.Store.GetObjectList<RoyalTask>(ObjectScopes.IncludeTrashcan).OrderBy(b => b.ListInfoPath).ThenBy(b => b.Name))
            {
                if (task is RoyalKeySequenceTask)
                {
                    TaskKeySequenceList.Add(new Tuple<Guid, string, string, bool>(task.ID, task.Name, task.ListInfoPath, false));
                }
            }
            
            // Add non existing
            if (TaskKeySequenceList.FirstOrDefault(b => b.Item1 == keySequenceTaskId) == null)
            {
                TaskKeySequenceList.Add(new Tuple<Guid, string, string, bool>(keySequenceTaskId, "Deleted or document missing".Translate(), "Deleted or document missing".Translate(),true));
                SimpleButtonKeySequenceEdit.Enabled = false;
            }

            // Set data
            LookUpEditKeySequenceTasks.Properties.DataSource = TaskKeySequenceList;
            LookUpEditKeySequenceTasks.EditValue = keySequenceTaskId;

            // Popup height is capped at 8 rows, as in LoadDataSources.
            LookUpEditKeySequenceTasks.Properties.DropDownRows = TaskKeySequenceList.Count < 8 ? TaskKeySequenceList.Count : 8;
            
        }
        #endregion

        #region Connect Task

        /// <summary>
        /// Handles the CheckedChanged event of the CheckEditConnectTaskFromParent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CheckEditConnectTaskFromParent_CheckedChanged(object sender, EventArgs e)
        {
            LayoutControlGroupConnectTaskConfig.Visibility = CheckEditConnectTaskFromParent.Checked ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        /// <summary>
        /// Enables Edit only for a real task. Guid.Empty gives false, a placeholder row (Item4
        /// true) gives false, and a listed task gives true. An ID found in no row at all also
        /// leaves Edit disabled.
        /// </summary>
        private void ComboBoxConnectTask_EditValueChanged(object sender, EventArgs e)
        {
            bool isTaskReadOnly = false;
            var task = TaskList.FirstOrDefault(tuple => tuple.Item1 == (Guid)ComboBoxConnectTask.EditValue);
            if (task != null) {
                isTaskReadOnly = !task.Item4;
            }
            ButtonConnectTaskEdit.Enabled = ((Guid)ComboBoxConnectTask.EditValue != Guid.Empty) & (isTaskReadOnly);
        }

        /// <summary>
        /// Creates a new command task in the parent folder. If nothing was created (Guid.Empty) it
        /// returns; otherwise the lists are reloaded with the new task selected for connect and the
        /// current disconnect choice kept.
        /// </summary>
        private void ButtonConnectTaskAdd_Click(object sender, EventArgs e)
        {
            // Find parent folder
            Guid RoyalObjectId = RoyalObjectExtensions.AddObjectToFolder(Host, ParentFolder, "RoyalCommandTask");

            if (RoyalObjectId == Guid.Empty)
            {
                return;
            }

            // Refresh list with new object 
            LoadDataSources(RoyalObjectId, (Guid)ComboBoxDisconnectTask.EditValue);
        }

        /// <summary>
        /// Opens the property dialog for the selected connect task. It returns early when no task
        /// is selected or when the store has no object with that ID, as for a placeholder row.
        /// </summary>
        private void ButtonConnectTaskEdit_Click(object sender, EventArgs e)
        {
            if (ComboBoxConnectTask.EditValue == null || ((Guid)ComboBoxConnectTask.EditValue == Guid.Empty))
                return;

            var store = EventHub.Hub.Store;
            var editTask = (RoyalTask)store.GetObjectByID((Guid)ComboBoxConnectTask.EditValue);

            if (editTask == null)
                return;

            var editForm = PluginManager.Instance.CreateEditPropertiesDialog(editTask, editTask.GetParent());

            // A dialog that is already disposed is never shown. After OK, the task is moved if its
            // folder was changed in the dialog, and the lists are rebuilt so that name or path
            // changes appear. The dialog is disposed in every case.
            if (!editForm.IsDisposed && editForm.ShowDialog(this) == DialogResult.OK)
            {
                if (editForm.ParentFolder != null && editForm.ParentFolder.ID != editTask.ParentID)
                {
                    store.MoveTo(editTask, editForm.ParentFolder);
                }

                LoadDataSources(editTask.ID, (Guid)ComboBoxDisconnectTask.EditValue);
            }

            editForm.Dispose();

        }
        #endregion

        #region Disconnect Task

        /// <summary>
        /// Handles the CheckedChanged event of the CheckEditDisconnectTaskFromParent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CheckEditDisconnectTaskFromParent_CheckedChanged(object sender, EventArgs e)
        {
            LayoutControlGroupDisconnectTaskConfig.Visibility = CheckEditDisconnectTaskFromParent.Checked ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        /// <summary>
        /// Same rule as for the connect task: Edit is enabled only for a non-empty ID whose row is
        /// not a placeholder.
        /// </summary>
        private void ComboBoxDisconnectTask_EditValueChanged(object sender, EventArgs e)
        {
            bool isTaskReadOnly = false;
            var task = TaskList.FirstOrDefault(tuple => tuple.Item1 == (Guid) ComboBoxDisconnectTask.EditValue);
            if (task != null)
            {
                isTaskReadOnly = !task.Item4;
            }
            ButtonDisconnectTaskEdit.Enabled = ((Guid)ComboBoxDisconnectTask.EditValue != Guid.Empty) & (isTaskReadOnly);
            
        }

        /// <summary>
        /// Creates a new command task and selects it for disconnect while keeping the current
        /// connect choice. The page's form is passed as the owner.
        /// </summary>
        private void ButtonDisconnectTaskAdd_Click(object sender, EventArgs e)
        {
            // Find parent folder
            Guid RoyalObjectId = RoyalObjectExtensions.AddObjectToFolder(FindForm(), ParentFolder, "RoyalCommandTask");

            if (RoyalObjectId == Guid.Empty)
                return;

            // Refresh list with new object 
            LoadDataSources((Guid)ComboBoxConnectTask.EditValue, RoyalObjectId);
        }

        /// <summary>
        /// Opens the property dialog for the selected disconnect task. It moves the task if its
        /// folder changed and reloads the lists, keeping the connect selection.
        /// </summary>
        private void ButtonDisconnectTaskEdit_Click(object sender, EventArgs e)
        {
            if (ComboBoxDisconnectTask.EditValue == null || ((Guid)ComboBoxDisconnectTask.EditValue == Guid.Empty))
                return;

            var store = EventHub.Hub.Store;
            var editTask = (RoyalTask)store.GetObjectByID((Guid)ComboBoxDisconnectTask.EditValue);

            if (editTask == null)
                return;

            var editForm = PluginManager.Instance.CreateEditPropertiesDialog(editTask, editTask.GetParent());

            if (!editForm.IsDisposed && editForm.ShowDialog(this) == DialogResult.OK)
            {
                if (editForm.ParentFolder != null && editForm.ParentFolder.ID != editTask.ParentID)
                {
                    store.MoveTo(editTask, editForm.ParentFolder);
                }

                LoadDataSources((Guid)ComboBoxConnectTask.EditValue, editTask.ID);
            }

            editForm.Dispose();
        }
        #endregion 

        #region Keysequence
        /// <summary>
        /// Index 1 shows only the sequence editor, index 2 shows only the task picker, and index 0
        /// hides both groups.
        /// </summary>
        private void ComboBoxEditKeySequenceMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            LayoutControlGroupKeySequenceTask.Visibility = LayoutVisibility.Never;
            LayoutControlGroupKeySequenceConfig.Visibility = LayoutVisibility.Never;

            LayoutControlGroupKeySequenceTask.Visibility = ComboBoxEditKeySequenceMode.SelectedIndex == 2 ? LayoutVisibility.Always : LayoutVisibility.Never;
            LayoutControlGroupKeySequenceConfig.Visibility = ComboBoxEditKeySequenceMode.SelectedIndex == 1 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Edit is enabled only for a non-empty ID whose row is not a placeholder in
        /// TaskKeySequenceList.
        /// </summary>
        private void LookUpEditKeySequenceTasks_EditValueChanged(object sender, EventArgs e)
        {
            bool isTaskReadOnly = false;
            var task = TaskKeySequenceList.FirstOrDefault(tuple => tuple.Item1 == (Guid)LookUpEditKeySequenceTasks.EditValue);
            if (task != null)
            {
                isTaskReadOnly = !task.Item4;
            }
            SimpleButtonKeySequenceEdit.Enabled = ((Guid)LookUpEditKeySequenceTasks.EditValue != Guid.Empty) & (isTaskReadOnly);
        }

        /// <summary>
        /// Creates a new key sequence task and selects it in the lookup. When nothing is created
        /// (Guid.Empty), the lookup is left as it was.
        /// </summary>
        private void SimpleButtonKeySequenceAdd_Click(object sender, EventArgs e)
        {
            // Find parent folder
            Guid RoyalObjectId = RoyalObjectExtensions.AddObjectToFolder(FindForm(), ParentFolder, "RoyalKeySequenceTask");

            if (RoyalObjectId == Guid.Empty)
                return;

            // Refresh list with new object 
            LoadKeySequenceTask(RoyalObjectId);
        }

        /// <summary>
        /// Opens the property dialog for the selected key sequence task. After OK it moves the task
        /// if its folder changed, then rebuilds the list with the same task selected.
        /// </summary>
        private void SimpleButtonKeySequenceEdit_Click(object sender, EventArgs e)
        {
            if (LookUpEditKeySequenceTasks.EditValue == null || ((Guid)LookUpEditKeySequenceTasks.EditValue == Guid.Empty))
                return;

            var store = EventHub.Hub.Store;
            var editTask = (RoyalTask)store.GetObjectByID((Guid)LookUpEditKeySequenceTasks.EditValue);

            if (editTask == null)
                return;

            var editForm = PluginManager.Instance.CreateEditPropertiesDialog(editTask, editTask.GetParent());

            if (!editForm.IsDisposed && editForm.ShowDialog(this) == DialogResult.OK)
            {
                if (editForm.ParentFolder != null && editForm.ParentFolder.ID != editTask.ParentID)
                {
                    store.MoveTo(editTask, editForm.ParentFolder);
                }

                LoadKeySequenceTask(editTask.ID);
            }

            editForm.Dispose();
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the components container, which owns the popup menu and the bar manager, before
        /// base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls, tooltips and layout groups and wires the event handlers that the
        /// constructor and SetPageFromObject later invoke. The English captions set here are
        /// replaced by LoadLanguageAndResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksPage));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.LabelControlTokenHelp = new DevExpress.XtraEditors.LabelControl();
            this.ButtonEditSequence = new DevExpress.XtraEditors.ButtonEdit();
            this.SimpleButtonKeySequenceEdit = new ImageTextSimpleButton();
            this.SimpleButtonKeySequenceAdd = new ImageTextSimpleButton();
            this.LookUpEditKeySequenceTasks = new DevExpress.XtraEditors.LookUpEdit();
            this.ComboBoxEditKeySequenceMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CheckEditDisconnectTaskRunCondition = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditDisconnectTaskWait = new DevExpress.XtraEditors.CheckEdit();
            this.ButtonDisconnectTaskEdit = new ImageTextSimpleButton();
            this.ButtonDisconnectTaskAdd = new ImageTextSimpleButton();
            this.ComboBoxDisconnectTask = new DevExpress.XtraEditors.LookUpEdit();
            this.CheckEditDisconnectTaskFromParent = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditConnectTaskAbortIfTaskFails = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditConnectTaskRunCondition = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditConnectTaskWait = new DevExpress.XtraEditors.CheckEdit();
            this.ComboBoxConnectTask = new DevExpress.XtraEditors.LookUpEdit();
            this.CheckEditConnectTaskFromParent = new DevExpress.XtraEditors.CheckEdit();
            this.ButtonConnectTaskAdd = new ImageTextSimpleButton();
            this.ButtonConnectTaskEdit = new ImageTextSimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TabbedControlGroupTasks = new DevExpress.XtraLayout.TabbedControlGroup();
            this.LayoutControlGroupConnectTask = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemConnectTaskFromParent = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupConnectTaskConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmptySpaceItemConnectTaskButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemConnectTask = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemConnectTaskAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemConnectTaskEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemConnectTaskWait = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemConnectTaskRunCondition = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemConnectTaskAbortIfTaskFails = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupDisconnectTask = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemDisconnectTaskFromParent = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupDisconnectTaskConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemDisconnectTask = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupKeySequence = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemKeySequenceMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupKeySequenceTask = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemKeySequenceTask = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlGroupKeySequenceConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupTaskConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PopupMenuTokens = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BarSubItemModifierKeys = new DevExpress.XtraBars.BarSubItem();
            this.BarSubItemSpecialKeys = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditSequence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditKeySequenceTasks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditKeySequenceMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditDisconnectTaskRunCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditDisconnectTaskWait.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxDisconnectTask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditDisconnectTaskFromParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditConnectTaskAbortIfTaskFails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditConnectTaskRunCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditConnectTaskWait.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxConnectTask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditConnectTaskFromParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupConnectTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTaskFromParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupConnectTaskConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemConnectTaskButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTaskAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTaskEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTaskWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTaskRunCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTaskAbortIfTaskFails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDisconnectTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDisconnectTaskFromParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDisconnectTaskConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDisconnectTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupKeySequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemKeySequenceMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupKeySequenceTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemKeySequenceTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupKeySequenceConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupTaskConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuTokens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.LabelControlTokenHelp);
            this.LayoutControlMain.Controls.Add(this.ButtonEditSequence);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonKeySequenceEdit);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonKeySequenceAdd);
            this.LayoutControlMain.Controls.Add(this.LookUpEditKeySequenceTasks);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditKeySequenceMode);
            this.LayoutControlMain.Controls.Add(this.CheckEditDisconnectTaskRunCondition);
            this.LayoutControlMain.Controls.Add(this.CheckEditDisconnectTaskWait);
            this.LayoutControlMain.Controls.Add(this.ButtonDisconnectTaskEdit);
            this.LayoutControlMain.Controls.Add(this.ButtonDisconnectTaskAdd);
            this.LayoutControlMain.Controls.Add(this.ComboBoxDisconnectTask);
            this.LayoutControlMain.Controls.Add(this.CheckEditDisconnectTaskFromParent);
            this.LayoutControlMain.Controls.Add(this.CheckEditConnectTaskAbortIfTaskFails);
            this.LayoutControlMain.Controls.Add(this.CheckEditConnectTaskRunCondition);
            this.LayoutControlMain.Controls.Add(this.CheckEditConnectTaskWait);
            this.LayoutControlMain.Controls.Add(this.ComboBoxConnectTask);
            this.LayoutControlMain.Controls.Add(this.CheckEditConnectTaskFromParent);
            this.LayoutControlMain.Controls.Add(this.ButtonConnectTaskAdd);
            this.LayoutControlMain.Controls.Add(this.ButtonConnectTaskEdit);
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(813, 101, 250, 350);
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.LayoutControlMain.OptionsView.UseParentAutoScaleFactor = true;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new System.Drawing.Size(480, 320);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // LabelControlTokenHelp
            // 
            this.LabelControlTokenHelp.AllowHtmlString = true;
            this.LabelControlTokenHelp.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
            this.LabelControlTokenHelp.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.LabelControlTokenHelp.AutoEllipsis = true;
            this.LabelControlTokenHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControlTokenHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelControlTokenHelp.Location = new System.Drawing.Point(53, 361);
            this.LabelControlTokenHelp.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.LabelControlTokenHelp.Name = "LabelControlTokenHelp";
            this.LabelControlTokenHelp.Size = new System.Drawing.Size(353, 65);
            this.LabelControlTokenHelp.StyleController = this.LayoutControlMain;
            this.LabelControlTokenHelp.TabIndex = 5;
            this.LabelControlTokenHelp.Text = resources.GetString("LabelControlTokenHelp.Text");
            // 
            // ButtonEditSequence
            // 
            this.ButtonEditSequence.Location = new System.Drawing.Point(107, 323);
            this.ButtonEditSequence.Name = "ButtonEditSequence";
            this.ButtonEditSequence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.ButtonEditSequence.Size = new System.Drawing.Size(299, 20);
            this.ButtonEditSequence.StyleController = this.LayoutControlMain;
            toolTipTitleItem1.Text = "Sequence";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Enter the key sequence you want to set after the connection has been established.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Use the fly-out button to the right to see a list of special keys and replacement tokens.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.ButtonEditSequence.SuperTip = superToolTip1;
            this.ButtonEditSequence.TabIndex = 4;
            this.ButtonEditSequence.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditSequence_ButtonClick);
            // 
            // SimpleButtonKeySequenceEdit
            // 
            this.SimpleButtonKeySequenceEdit.Image = ResourceCatalog.EditProperties_16x16;
            this.SimpleButtonKeySequenceEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.SimpleButtonKeySequenceEdit.ImageToTextDistance = 3;
            this.SimpleButtonKeySequenceEdit.Location = new System.Drawing.Point(310, 216);
            this.SimpleButtonKeySequenceEdit.MaximumSize = new System.Drawing.Size(96, 24);
            this.SimpleButtonKeySequenceEdit.MinimumSize = new System.Drawing.Size(96, 24);
            this.SimpleButtonKeySequenceEdit.Name = "SimpleButtonKeySequenceEdit";
            this.SimpleButtonKeySequenceEdit.Size = new System.Drawing.Size(96, 24);
            this.SimpleButtonKeySequenceEdit.StyleController = this.LayoutControlMain;
            this.SimpleButtonKeySequenceEdit.TabIndex = 3;
            this.SimpleButtonKeySequenceEdit.Text = "&Edit";
            this.SimpleButtonKeySequenceEdit.Click += new System.EventHandler(this.SimpleButtonKeySequenceEdit_Click);
            // 
            // SimpleButtonKeySequenceAdd
            // 
            this.SimpleButtonKeySequenceAdd.Image = ResourceCatalog.EditAdd_16x16;
            this.SimpleButtonKeySequenceAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.SimpleButtonKeySequenceAdd.ImageToTextDistance = 3;
            this.SimpleButtonKeySequenceAdd.Location = new System.Drawing.Point(206, 216);
            this.SimpleButtonKeySequenceAdd.MaximumSize = new System.Drawing.Size(96, 24);
            this.SimpleButtonKeySequenceAdd.MinimumSize = new System.Drawing.Size(96, 24);
            this.SimpleButtonKeySequenceAdd.Name = "SimpleButtonKeySequenceAdd";
            this.SimpleButtonKeySequenceAdd.Size = new System.Drawing.Size(96, 24);
            this.SimpleButtonKeySequenceAdd.StyleController = this.LayoutControlMain;
            toolTipTitleItem3.Text = "Add";
            toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Click to create a new task.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            this.SimpleButtonKeySequenceAdd.SuperTip = superToolTip2;
            this.SimpleButtonKeySequenceAdd.TabIndex = 2;
            this.SimpleButtonKeySequenceAdd.Text = "&Add";
            this.SimpleButtonKeySequenceAdd.Click += new System.EventHandler(this.SimpleButtonKeySequenceAdd_Click);
            // 
            // LookUpEditKeySequenceTasks
            // 
            this.LookUpEditKeySequenceTasks.Location = new System.Drawing.Point(82, 184);
            this.LookUpEditKeySequenceTasks.Name = "LookUpEditKeySequenceTasks";
            this.LookUpEditKeySequenceTasks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditKeySequenceTasks.Properties.ShowFooter = false;
            this.LookUpEditKeySequenceTasks.Size = new System.Drawing.Size(324, 20);
            this.LookUpEditKeySequenceTasks.StyleController = this.LayoutControlMain;
            toolTipTitleItem4.Text = "Task";
            toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Select an existing task. You may also select a task from other documents.";
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "If you select tasks from other documents, ensure the document is opened before you use the connection.";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem2);
            superToolTip3.Items.Add(toolTipTitleItem5);
            this.LookUpEditKeySequenceTasks.SuperTip = superToolTip3;
            this.LookUpEditKeySequenceTasks.TabIndex = 1;
            this.LookUpEditKeySequenceTasks.EditValueChanged += new System.EventHandler(this.LookUpEditKeySequenceTasks_EditValueChanged);
            // 
            // ComboBoxEditKeySequenceMode
            // 
            this.ComboBoxEditKeySequenceMode.Location = new System.Drawing.Point(104, 112);
            this.ComboBoxEditKeySequenceMode.Name = "ComboBoxEditKeySequenceMode";
            this.ComboBoxEditKeySequenceMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditKeySequenceMode.Properties.Items.AddRange(new object[] {
            "Do not send a key sequence",
            "Specify a key sequence",
            "Use an existing key sequence task"});
            this.ComboBoxEditKeySequenceMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditKeySequenceMode.Size = new System.Drawing.Size(323, 20);
            this.ComboBoxEditKeySequenceMode.StyleController = this.LayoutControlMain;
            this.ComboBoxEditKeySequenceMode.TabIndex = 0;
            this.ComboBoxEditKeySequenceMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditKeySequenceMode_SelectedIndexChanged);
            // 
            // CheckEditDisconnectTaskRunCondition
            // 
            this.CheckEditDisconnectTaskRunCondition.AutoSizeInLayoutControl = true;
            this.CheckEditDisconnectTaskRunCondition.Location = new System.Drawing.Point(61, 242);
            this.CheckEditDisconnectTaskRunCondition.Name = "CheckEditDisconnectTaskRunCondition";
            this.CheckEditDisconnectTaskRunCondition.Properties.Caption = "&Execute for Last Connection in Folder";
            this.CheckEditDisconnectTaskRunCondition.Size = new System.Drawing.Size(366, 19);
            this.CheckEditDisconnectTaskRunCondition.StyleController = this.LayoutControlMain;
            toolTipTitleItem6.Text = "Execute for Last Connection in Folder";
            toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "If checked, the task will only be executed if it is the last active connection in the same folder is active. ";
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem4);
            this.CheckEditDisconnectTaskRunCondition.SuperTip = superToolTip4;
            this.CheckEditDisconnectTaskRunCondition.TabIndex = 5;
            // 
            // CheckEditDisconnectTaskWait
            // 
            this.CheckEditDisconnectTaskWait.AutoSizeInLayoutControl = true;
            this.CheckEditDisconnectTaskWait.Location = new System.Drawing.Point(61, 211);
            this.CheckEditDisconnectTaskWait.Name = "CheckEditDisconnectTaskWait";
            this.CheckEditDisconnectTaskWait.Properties.Caption = "&Wait for Completion";
            this.CheckEditDisconnectTaskWait.Size = new System.Drawing.Size(366, 19);
            this.CheckEditDisconnectTaskWait.StyleController = this.LayoutControlMain;
            toolTipTitleItem7.Text = "Wait for Completion";
            toolTipItem5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "If checked, DradaVik will wait for the \r\nselected task to finish before the connection will be established.";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "While DradaVik is waiting, it will not accept any input.";
            superToolTip5.Items.Add(toolTipTitleItem7);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem3);
            superToolTip5.Items.Add(toolTipTitleItem8);
            this.CheckEditDisconnectTaskWait.SuperTip = superToolTip5;
            this.CheckEditDisconnectTaskWait.TabIndex = 4;
            // 
            // ButtonDisconnectTaskEdit
            // 
            this.ButtonDisconnectTaskEdit.Image = ResourceCatalog.EditProperties_16x16;
            this.ButtonDisconnectTaskEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ButtonDisconnectTaskEdit.ImageToTextDistance = 3;
            this.ButtonDisconnectTaskEdit.Location = new System.Drawing.Point(331, 175);
            this.ButtonDisconnectTaskEdit.MaximumSize = new System.Drawing.Size(96, 24);
            this.ButtonDisconnectTaskEdit.MinimumSize = new System.Drawing.Size(96, 24);
            this.ButtonDisconnectTaskEdit.Name = "ButtonDisconnectTaskEdit";
            this.ButtonDisconnectTaskEdit.Size = new System.Drawing.Size(96, 24);
            this.ButtonDisconnectTaskEdit.StyleController = this.LayoutControlMain;
            toolTipTitleItem9.Text = "Edit";
            toolTipItem6.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Click to view or modify the selected task.";
            superToolTip6.Items.Add(toolTipTitleItem9);
            superToolTip6.Items.Add(toolTipItem6);
            this.ButtonDisconnectTaskEdit.SuperTip = superToolTip6;
            this.ButtonDisconnectTaskEdit.TabIndex = 3;
            this.ButtonDisconnectTaskEdit.Text = "&Edit";
            this.ButtonDisconnectTaskEdit.Click += new System.EventHandler(this.ButtonDisconnectTaskEdit_Click);
            // 
            // ButtonDisconnectTaskAdd
            // 
            this.ButtonDisconnectTaskAdd.Image = ResourceCatalog.EditAdd_16x16;
            this.ButtonDisconnectTaskAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ButtonDisconnectTaskAdd.ImageToTextDistance = 3;
            this.ButtonDisconnectTaskAdd.Location = new System.Drawing.Point(227, 175);
            this.ButtonDisconnectTaskAdd.MaximumSize = new System.Drawing.Size(96, 24);
            this.ButtonDisconnectTaskAdd.MinimumSize = new System.Drawing.Size(96, 24);
            this.ButtonDisconnectTaskAdd.Name = "ButtonDisconnectTaskAdd";
            this.ButtonDisconnectTaskAdd.Size = new System.Drawing.Size(96, 24);
            this.ButtonDisconnectTaskAdd.StyleController = this.LayoutControlMain;
            toolTipTitleItem10.Text = "Add";
            toolTipItem7.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Click to create a new task.";
            superToolTip7.Items.Add(toolTipTitleItem10);
            superToolTip7.Items.Add(toolTipItem7);
            this.ButtonDisconnectTaskAdd.SuperTip = superToolTip7;
            this.ButtonDisconnectTaskAdd.TabIndex = 2;
            this.ButtonDisconnectTaskAdd.Text = "&Add";
            this.ButtonDisconnectTaskAdd.Click += new System.EventHandler(this.ButtonDisconnectTaskAdd_Click);
            // 
            // ComboBoxDisconnectTask
            // 
            this.ComboBoxDisconnectTask.Location = new System.Drawing.Point(61, 143);
            this.ComboBoxDisconnectTask.Name = "ComboBoxDisconnectTask";
            this.ComboBoxDisconnectTask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxDisconnectTask.Properties.ShowFooter = false;
            this.ComboBoxDisconnectTask.Size = new System.Drawing.Size(366, 20);
            this.ComboBoxDisconnectTask.StyleController = this.LayoutControlMain;
            toolTipTitleItem11.Text = "Task";
            toolTipItem8.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Select a task from the current document \r\nor from the application store.";
            superToolTip8.Items.Add(toolTipTitleItem11);
            superToolTip8.Items.Add(toolTipItem8);
            this.ComboBoxDisconnectTask.SuperTip = superToolTip8;
            this.ComboBoxDisconnectTask.TabIndex = 1;
            this.ComboBoxDisconnectTask.EditValueChanged += new System.EventHandler(this.ComboBoxDisconnectTask_EditValueChanged);
            // 
            // CheckEditDisconnectTaskFromParent
            // 
            this.CheckEditDisconnectTaskFromParent.AutoSizeInLayoutControl = true;
            this.CheckEditDisconnectTaskFromParent.Location = new System.Drawing.Point(32, 112);
            this.CheckEditDisconnectTaskFromParent.Name = "CheckEditDisconnectTaskFromParent";
            this.CheckEditDisconnectTaskFromParent.Properties.Caption = "&Use Task from Parent";
            this.CheckEditDisconnectTaskFromParent.Size = new System.Drawing.Size(395, 19);
            this.CheckEditDisconnectTaskFromParent.StyleController = this.LayoutControlMain;
            toolTipTitleItem12.Text = "Use Task from Parent";
            toolTipItem9.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "If checked, DradaVik will use the task configuration from the parent folder.";
            toolTipTitleItem13.LeftIndent = 6;
            toolTipTitleItem13.Text = "If checked and no task configuration is found, no \r\ntask will be executed.";
            superToolTip9.Items.Add(toolTipTitleItem12);
            superToolTip9.Items.Add(toolTipItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem4);
            superToolTip9.Items.Add(toolTipTitleItem13);
            this.CheckEditDisconnectTaskFromParent.SuperTip = superToolTip9;
            this.CheckEditDisconnectTaskFromParent.TabIndex = 0;
            this.CheckEditDisconnectTaskFromParent.CheckedChanged += new System.EventHandler(this.CheckEditDisconnectTaskFromParent_CheckedChanged);
            // 
            // CheckEditConnectTaskAbortIfTaskFails
            // 
            this.CheckEditConnectTaskAbortIfTaskFails.AutoSizeInLayoutControl = true;
            this.CheckEditConnectTaskAbortIfTaskFails.Location = new System.Drawing.Point(61, 273);
            this.CheckEditConnectTaskAbortIfTaskFails.Name = "CheckEditConnectTaskAbortIfTaskFails";
            this.CheckEditConnectTaskAbortIfTaskFails.Properties.Caption = "&Abort when Task Fails";
            this.CheckEditConnectTaskAbortIfTaskFails.Size = new System.Drawing.Size(127, 19);
            this.CheckEditConnectTaskAbortIfTaskFails.StyleController = this.LayoutControlMain;
            toolTipTitleItem14.Text = "Abort when Task Fails";
            toolTipItem10.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "If checked, DradaVik will not establish the connection if the configured task fails (exit code <> 0).";
            superToolTip10.Items.Add(toolTipTitleItem14);
            superToolTip10.Items.Add(toolTipItem10);
            this.CheckEditConnectTaskAbortIfTaskFails.SuperTip = superToolTip10;
            this.CheckEditConnectTaskAbortIfTaskFails.TabIndex = 6;
            // 
            // CheckEditConnectTaskRunCondition
            // 
            this.CheckEditConnectTaskRunCondition.AutoSizeInLayoutControl = true;
            this.CheckEditConnectTaskRunCondition.Location = new System.Drawing.Point(61, 242);
            this.CheckEditConnectTaskRunCondition.Name = "CheckEditConnectTaskRunCondition";
            this.CheckEditConnectTaskRunCondition.Properties.Caption = "&Execute for First Connection in Folder";
            this.CheckEditConnectTaskRunCondition.Size = new System.Drawing.Size(203, 19);
            this.CheckEditConnectTaskRunCondition.StyleController = this.LayoutControlMain;
            toolTipTitleItem15.Text = "Execute for First Connection in Folder";
            toolTipItem11.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem11.Appearance.Options.UseImage = true;
            toolTipItem11.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "If checked, the task will only be executed if no other connection in the same folder is active. ";
            superToolTip11.Items.Add(toolTipTitleItem15);
            superToolTip11.Items.Add(toolTipItem11);
            this.CheckEditConnectTaskRunCondition.SuperTip = superToolTip11;
            this.CheckEditConnectTaskRunCondition.TabIndex = 5;
            // 
            // CheckEditConnectTaskWait
            // 
            this.CheckEditConnectTaskWait.AutoSizeInLayoutControl = true;
            this.CheckEditConnectTaskWait.Location = new System.Drawing.Point(61, 211);
            this.CheckEditConnectTaskWait.Name = "CheckEditConnectTaskWait";
            this.CheckEditConnectTaskWait.Properties.Caption = "&Wait for Completion";
            this.CheckEditConnectTaskWait.Size = new System.Drawing.Size(117, 19);
            this.CheckEditConnectTaskWait.StyleController = this.LayoutControlMain;
            toolTipTitleItem16.Text = "Wait for Completion";
            toolTipItem12.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem12.Appearance.Options.UseImage = true;
            toolTipItem12.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "If checked, DradaVik will wait for the selected task to finish before the connection will be established.";
            toolTipTitleItem17.LeftIndent = 6;
            toolTipTitleItem17.Text = "While DradaVik is waiting, it will not accept any input.";
            superToolTip12.Items.Add(toolTipTitleItem16);
            superToolTip12.Items.Add(toolTipItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem5);
            superToolTip12.Items.Add(toolTipTitleItem17);
            this.CheckEditConnectTaskWait.SuperTip = superToolTip12;
            this.CheckEditConnectTaskWait.TabIndex = 4;
            // 
            // ComboBoxConnectTask
            // 
            this.ComboBoxConnectTask.Location = new System.Drawing.Point(61, 143);
            this.ComboBoxConnectTask.Name = "ComboBoxConnectTask";
            this.ComboBoxConnectTask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxConnectTask.Properties.ShowFooter = false;
            this.ComboBoxConnectTask.Size = new System.Drawing.Size(366, 20);
            this.ComboBoxConnectTask.StyleController = this.LayoutControlMain;
            toolTipTitleItem18.Text = "Task";
            toolTipItem13.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem13.Appearance.Options.UseImage = true;
            toolTipItem13.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Select an existing task. You may also select a task from other documents.";
            toolTipTitleItem19.LeftIndent = 6;
            toolTipTitleItem19.Text = "If you select tasks from other documents, ensure the document is opened before you use the connection.";
            superToolTip13.Items.Add(toolTipTitleItem18);
            superToolTip13.Items.Add(toolTipItem13);
            superToolTip13.Items.Add(toolTipSeparatorItem6);
            superToolTip13.Items.Add(toolTipTitleItem19);
            this.ComboBoxConnectTask.SuperTip = superToolTip13;
            this.ComboBoxConnectTask.TabIndex = 1;
            this.ComboBoxConnectTask.EditValueChanged += new System.EventHandler(this.ComboBoxConnectTask_EditValueChanged);
            // 
            // CheckEditConnectTaskFromParent
            // 
            this.CheckEditConnectTaskFromParent.AutoSizeInLayoutControl = true;
            this.CheckEditConnectTaskFromParent.Location = new System.Drawing.Point(32, 112);
            this.CheckEditConnectTaskFromParent.Name = "CheckEditConnectTaskFromParent";
            this.CheckEditConnectTaskFromParent.Properties.Caption = "&Use Task from Parent";
            this.CheckEditConnectTaskFromParent.Size = new System.Drawing.Size(125, 19);
            this.CheckEditConnectTaskFromParent.StyleController = this.LayoutControlMain;
            toolTipTitleItem20.Text = "Use Task from Parent";
            toolTipItem14.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem14.Appearance.Options.UseImage = true;
            toolTipItem14.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "If checked, DradaVik will use the task configuration from the parent folder.";
            toolTipTitleItem21.LeftIndent = 6;
            toolTipTitleItem21.Text = "If checked and no task configuration is found, no \r\ntask will be executed.";
            superToolTip14.Items.Add(toolTipTitleItem20);
            superToolTip14.Items.Add(toolTipItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem7);
            superToolTip14.Items.Add(toolTipTitleItem21);
            this.CheckEditConnectTaskFromParent.SuperTip = superToolTip14;
            this.CheckEditConnectTaskFromParent.TabIndex = 0;
            this.CheckEditConnectTaskFromParent.CheckedChanged += new System.EventHandler(this.CheckEditConnectTaskFromParent_CheckedChanged);
            // 
            // ButtonConnectTaskAdd
            // 
            this.ButtonConnectTaskAdd.Image = ResourceCatalog.EditAdd_16x16;
            this.ButtonConnectTaskAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ButtonConnectTaskAdd.ImageToTextDistance = 3;
            this.ButtonConnectTaskAdd.Location = new System.Drawing.Point(227, 175);
            this.ButtonConnectTaskAdd.MaximumSize = new System.Drawing.Size(96, 24);
            this.ButtonConnectTaskAdd.MinimumSize = new System.Drawing.Size(96, 24);
            this.ButtonConnectTaskAdd.Name = "ButtonConnectTaskAdd";
            this.ButtonConnectTaskAdd.Size = new System.Drawing.Size(96, 24);
            this.ButtonConnectTaskAdd.StyleController = this.LayoutControlMain;
            toolTipTitleItem22.Text = "Add";
            toolTipItem15.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem15.Appearance.Options.UseImage = true;
            toolTipItem15.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Click to create a new task.";
            superToolTip15.Items.Add(toolTipTitleItem22);
            superToolTip15.Items.Add(toolTipItem15);
            this.ButtonConnectTaskAdd.SuperTip = superToolTip15;
            this.ButtonConnectTaskAdd.TabIndex = 2;
            this.ButtonConnectTaskAdd.Text = "&Add";
            this.ButtonConnectTaskAdd.Click += new System.EventHandler(this.ButtonConnectTaskAdd_Click);
            // 
            // ButtonConnectTaskEdit
            // 
            this.ButtonConnectTaskEdit.Image = ResourceCatalog.EditProperties_16x16;
            this.ButtonConnectTaskEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ButtonConnectTaskEdit.ImageToTextDistance = 3;
            this.ButtonConnectTaskEdit.Location = new System.Drawing.Point(331, 175);
            this.ButtonConnectTaskEdit.MaximumSize = new System.Drawing.Size(96, 24);
            this.ButtonConnectTaskEdit.MinimumSize = new System.Drawing.Size(96, 24);
            this.ButtonConnectTaskEdit.Name = "ButtonConnectTaskEdit";
            this.ButtonConnectTaskEdit.Size = new System.Drawing.Size(96, 24);
            this.ButtonConnectTaskEdit.StyleController = this.LayoutControlMain;
            toolTipTitleItem23.Text = "Edit";
            toolTipItem16.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem16.Appearance.Options.UseImage = true;
            toolTipItem16.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Click to view or modify the selected task.";
            superToolTip16.Items.Add(toolTipTitleItem23);
            superToolTip16.Items.Add(toolTipItem16);
            this.ButtonConnectTaskEdit.SuperTip = superToolTip16;
            this.ButtonConnectTaskEdit.TabIndex = 3;
            this.ButtonConnectTaskEdit.Text = "&Edit";
            this.ButtonConnectTaskEdit.Click += new System.EventHandler(this.ButtonConnectTaskEdit_Click);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmptySpaceItemInfo,
            this.TabbedControlGroupTasks});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(463, 493);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "You can specify a task to be executed before a connection will be established. For example: establish a VPN connection before you connect.";
            this.EmptySpaceItemInfo.Image = ResourceCatalog.PageTasks_48x48;
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(463, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "You can specify a task to be executed before a connection is established and after it has disconnected. For example: establish a VPN connection before you connect and close it after disconnect.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // TabbedControlGroupTasks
            // 
            this.TabbedControlGroupTasks.CustomizationFormText = "TabbedControlGroupTasks";
            this.TabbedControlGroupTasks.Location = new System.Drawing.Point(0, 64);
            this.TabbedControlGroupTasks.Name = "TabbedControlGroupTasks";
            this.TabbedControlGroupTasks.SelectedTabPage = this.LayoutControlGroupConnectTask;
            this.TabbedControlGroupTasks.SelectedTabPageIndex = 0;
            this.TabbedControlGroupTasks.Size = new System.Drawing.Size(463, 429);
            this.TabbedControlGroupTasks.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.TabbedControlGroupTasks.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupConnectTask,
            this.LayoutControlGroupDisconnectTask,
            this.LayoutControlGroupKeySequence});
            this.TabbedControlGroupTasks.Text = "TabbedControlGroupTasks";
            // 
            // LayoutControlGroupConnectTask
            // 
            this.LayoutControlGroupConnectTask.CustomizationFormText = "Connect Task";
            this.LayoutControlGroupConnectTask.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemConnectTaskFromParent,
            this.LayoutControlGroupConnectTaskConfig});
            this.LayoutControlGroupConnectTask.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupConnectTask.Name = "LayoutControlGroupConnectTask";
            this.LayoutControlGroupConnectTask.Size = new System.Drawing.Size(419, 363);
            this.LayoutControlGroupConnectTask.Text = "&Connect Task";
            // 
            // LayoutControlItemConnectTaskFromParent
            // 
            this.LayoutControlItemConnectTaskFromParent.Control = this.CheckEditConnectTaskFromParent;
            this.LayoutControlItemConnectTaskFromParent.CustomizationFormText = "layoutControlItem2";
            this.LayoutControlItemConnectTaskFromParent.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemConnectTaskFromParent.Name = "LayoutControlItemConnectTaskFromParent";
            this.LayoutControlItemConnectTaskFromParent.Size = new System.Drawing.Size(419, 31);
            this.LayoutControlItemConnectTaskFromParent.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemConnectTaskFromParent.Text = " ";
            this.LayoutControlItemConnectTaskFromParent.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemConnectTaskFromParent.TextToControlDistance = 0;
            this.LayoutControlItemConnectTaskFromParent.TextVisible = false;
            // 
            // LayoutControlGroupConnectTaskConfig
            // 
            this.LayoutControlGroupConnectTaskConfig.CustomizationFormText = "LayoutControlGroupConnectTaskConfig";
            this.LayoutControlGroupConnectTaskConfig.GroupBordersVisible = false;
            this.LayoutControlGroupConnectTaskConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmptySpaceItemConnectTaskButtons,
            this.LayoutControlItemConnectTask,
            this.LayoutControlItemConnectTaskAdd,
            this.LayoutControlItemConnectTaskEdit,
            this.LayoutControlItemConnectTaskWait,
            this.LayoutControlItemConnectTaskRunCondition,
            this.LayoutControlItemConnectTaskAbortIfTaskFails});
            this.LayoutControlGroupConnectTaskConfig.Location = new System.Drawing.Point(0, 31);
            this.LayoutControlGroupConnectTaskConfig.Name = "LayoutControlGroupConnectTaskConfig";
            this.LayoutControlGroupConnectTaskConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupConnectTaskConfig.Size = new System.Drawing.Size(419, 332);
            this.LayoutControlGroupConnectTaskConfig.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupConnectTaskConfig.Text = "LayoutControlGroupConnectTaskConfig";
            // 
            // EmptySpaceItemConnectTaskButtons
            // 
            this.EmptySpaceItemConnectTaskButtons.AllowHotTrack = false;
            this.EmptySpaceItemConnectTaskButtons.CustomizationFormText = "EmptySpaceItemConnectTaskButtons";
            this.EmptySpaceItemConnectTaskButtons.Location = new System.Drawing.Point(0, 32);
            this.EmptySpaceItemConnectTaskButtons.Name = "EmptySpaceItemConnectTaskButtons";
            this.EmptySpaceItemConnectTaskButtons.Size = new System.Drawing.Size(195, 36);
            this.EmptySpaceItemConnectTaskButtons.Text = "EmptySpaceItemConnectTaskButtons";
            this.EmptySpaceItemConnectTaskButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemConnectTask
            // 
            this.LayoutControlItemConnectTask.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemConnectTask.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemConnectTask.Control = this.ComboBoxConnectTask;
            this.LayoutControlItemConnectTask.CustomizationFormText = "layoutControlItem3";
            this.LayoutControlItemConnectTask.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemConnectTask.Name = "LayoutControlItemConnectTask";
            this.LayoutControlItemConnectTask.Size = new System.Drawing.Size(419, 32);
            this.LayoutControlItemConnectTask.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemConnectTask.Text = "&Task:";
            this.LayoutControlItemConnectTask.TextSize = new System.Drawing.Size(26, 13);
            // 
            // LayoutControlItemConnectTaskAdd
            // 
            this.LayoutControlItemConnectTaskAdd.Control = this.ButtonConnectTaskAdd;
            this.LayoutControlItemConnectTaskAdd.CustomizationFormText = "LayoutControlItemConnectTaskAdd";
            this.LayoutControlItemConnectTaskAdd.Location = new System.Drawing.Point(195, 32);
            this.LayoutControlItemConnectTaskAdd.Name = "LayoutControlItemConnectTaskAdd";
            this.LayoutControlItemConnectTaskAdd.Size = new System.Drawing.Size(112, 36);
            this.LayoutControlItemConnectTaskAdd.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
            this.LayoutControlItemConnectTaskAdd.Text = "LayoutControlItemConnectTaskAdd";
            this.LayoutControlItemConnectTaskAdd.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemConnectTaskAdd.TextToControlDistance = 0;
            this.LayoutControlItemConnectTaskAdd.TextVisible = false;
            // 
            // LayoutControlItemConnectTaskEdit
            // 
            this.LayoutControlItemConnectTaskEdit.Control = this.ButtonConnectTaskEdit;
            this.LayoutControlItemConnectTaskEdit.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LayoutControlItemConnectTaskEdit.CustomizationFormText = "LayoutControlItemConnectTaskEdit";
            this.LayoutControlItemConnectTaskEdit.Location = new System.Drawing.Point(307, 32);
            this.LayoutControlItemConnectTaskEdit.Name = "LayoutControlItemConnectTaskEdit";
            this.LayoutControlItemConnectTaskEdit.Size = new System.Drawing.Size(112, 36);
            this.LayoutControlItemConnectTaskEdit.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 4, 4);
            this.LayoutControlItemConnectTaskEdit.Text = "LayoutControlItemConnectTaskEdit";
            this.LayoutControlItemConnectTaskEdit.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemConnectTaskEdit.TextToControlDistance = 0;
            this.LayoutControlItemConnectTaskEdit.TextVisible = false;
            // 
            // LayoutControlItemConnectTaskWait
            // 
            this.LayoutControlItemConnectTaskWait.Control = this.CheckEditConnectTaskWait;
            this.LayoutControlItemConnectTaskWait.CustomizationFormText = " ";
            this.LayoutControlItemConnectTaskWait.Location = new System.Drawing.Point(0, 68);
            this.LayoutControlItemConnectTaskWait.Name = "LayoutControlItemConnectTaskWait";
            this.LayoutControlItemConnectTaskWait.Size = new System.Drawing.Size(419, 31);
            this.LayoutControlItemConnectTaskWait.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemConnectTaskWait.Text = " ";
            this.LayoutControlItemConnectTaskWait.TextSize = new System.Drawing.Size(26, 13);
            // 
            // LayoutControlItemConnectTaskRunCondition
            // 
            this.LayoutControlItemConnectTaskRunCondition.Control = this.CheckEditConnectTaskRunCondition;
            this.LayoutControlItemConnectTaskRunCondition.CustomizationFormText = " ";
            this.LayoutControlItemConnectTaskRunCondition.Location = new System.Drawing.Point(0, 99);
            this.LayoutControlItemConnectTaskRunCondition.Name = "LayoutControlItemConnectTaskRunCondition";
            this.LayoutControlItemConnectTaskRunCondition.Size = new System.Drawing.Size(419, 31);
            this.LayoutControlItemConnectTaskRunCondition.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemConnectTaskRunCondition.Text = " ";
            this.LayoutControlItemConnectTaskRunCondition.TextSize = new System.Drawing.Size(26, 13);
            // 
            // LayoutControlItemConnectTaskAbortIfTaskFails
            // 
            this.LayoutControlItemConnectTaskAbortIfTaskFails.Control = this.CheckEditConnectTaskAbortIfTaskFails;
            this.LayoutControlItemConnectTaskAbortIfTaskFails.CustomizationFormText = " ";
            this.LayoutControlItemConnectTaskAbortIfTaskFails.Location = new System.Drawing.Point(0, 130);
            this.LayoutControlItemConnectTaskAbortIfTaskFails.Name = "LayoutControlItemConnectTaskAbortIfTaskFails";
            this.LayoutControlItemConnectTaskAbortIfTaskFails.Size = new System.Drawing.Size(419, 202);
            this.LayoutControlItemConnectTaskAbortIfTaskFails.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemConnectTaskAbortIfTaskFails.Text = " ";
            this.LayoutControlItemConnectTaskAbortIfTaskFails.TextSize = new System.Drawing.Size(26, 13);
            // 
            // LayoutControlGroupDisconnectTask
            // 
            this.LayoutControlGroupDisconnectTask.CustomizationFormText = "Disconnect Task";
            this.LayoutControlGroupDisconnectTask.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemDisconnectTaskFromParent,
            this.LayoutControlGroupDisconnectTaskConfig});
            this.LayoutControlGroupDisconnectTask.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupDisconnectTask.Name = "LayoutControlGroupDisconnectTask";
            this.LayoutControlGroupDisconnectTask.Size = new System.Drawing.Size(419, 363);
            this.LayoutControlGroupDisconnectTask.Text = "&Disconnect Task";
            // 
            // LayoutControlItemDisconnectTaskFromParent
            // 
            this.LayoutControlItemDisconnectTaskFromParent.Control = this.CheckEditDisconnectTaskFromParent;
            this.LayoutControlItemDisconnectTaskFromParent.CustomizationFormText = "LayoutControlItemDisconnectTaskFromParent";
            this.LayoutControlItemDisconnectTaskFromParent.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemDisconnectTaskFromParent.Name = "LayoutControlItemDisconnectTaskFromParent";
            this.LayoutControlItemDisconnectTaskFromParent.Size = new System.Drawing.Size(419, 31);
            this.LayoutControlItemDisconnectTaskFromParent.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDisconnectTaskFromParent.Text = "LayoutControlItemDisconnectTaskFromParent";
            this.LayoutControlItemDisconnectTaskFromParent.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemDisconnectTaskFromParent.TextToControlDistance = 0;
            this.LayoutControlItemDisconnectTaskFromParent.TextVisible = false;
            // 
            // LayoutControlGroupDisconnectTaskConfig
            // 
            this.LayoutControlGroupDisconnectTaskConfig.CustomizationFormText = "LayoutControlGroupDisconnectTaskConfig";
            this.LayoutControlGroupDisconnectTaskConfig.GroupBordersVisible = false;
            this.LayoutControlGroupDisconnectTaskConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemDisconnectTask,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.LayoutControlGroupDisconnectTaskConfig.Location = new System.Drawing.Point(0, 31);
            this.LayoutControlGroupDisconnectTaskConfig.Name = "LayoutControlGroupDisconnectTaskConfig";
            this.LayoutControlGroupDisconnectTaskConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupDisconnectTaskConfig.Size = new System.Drawing.Size(419, 332);
            this.LayoutControlGroupDisconnectTaskConfig.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupDisconnectTaskConfig.Text = "LayoutControlGroupDisconnectTaskConfig";
            // 
            // LayoutControlItemDisconnectTask
            // 
            this.LayoutControlItemDisconnectTask.Control = this.ComboBoxDisconnectTask;
            this.LayoutControlItemDisconnectTask.CustomizationFormText = "&Task:";
            this.LayoutControlItemDisconnectTask.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemDisconnectTask.Name = "LayoutControlItemDisconnectTask";
            this.LayoutControlItemDisconnectTask.Size = new System.Drawing.Size(419, 32);
            this.LayoutControlItemDisconnectTask.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDisconnectTask.Text = "&Task:";
            this.LayoutControlItemDisconnectTask.TextSize = new System.Drawing.Size(26, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 32);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(195, 36);
            this.emptySpaceItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ButtonDisconnectTaskAdd;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(195, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(112, 36);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ButtonDisconnectTaskEdit;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(307, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(112, 36);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 4, 4);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.CheckEditDisconnectTaskWait;
            this.layoutControlItem5.CustomizationFormText = " ";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(419, 31);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.layoutControlItem5.Text = " ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(26, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.CheckEditDisconnectTaskRunCondition;
            this.layoutControlItem6.CustomizationFormText = " ";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(419, 233);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.layoutControlItem6.Text = " ";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(26, 13);
            // 
            // LayoutControlGroupKeySequence
            // 
            this.LayoutControlGroupKeySequence.CustomizationFormText = "Key Sequence";
            this.LayoutControlGroupKeySequence.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemKeySequenceMode,
            this.LayoutControlGroupKeySequenceTask,
            this.LayoutControlGroupKeySequenceConfig});
            this.LayoutControlGroupKeySequence.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupKeySequence.Name = "LayoutControlGroupKeySequence";
            this.LayoutControlGroupKeySequence.Size = new System.Drawing.Size(419, 363);
            this.LayoutControlGroupKeySequence.Text = "&Key Sequence";
            // 
            // LayoutControlItemKeySequenceMode
            // 
            this.LayoutControlItemKeySequenceMode.Control = this.ComboBoxEditKeySequenceMode;
            this.LayoutControlItemKeySequenceMode.CustomizationFormText = "Con&figuration:";
            this.LayoutControlItemKeySequenceMode.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemKeySequenceMode.Name = "LayoutControlItemKeySequenceMode";
            this.LayoutControlItemKeySequenceMode.Size = new System.Drawing.Size(419, 32);
            this.LayoutControlItemKeySequenceMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemKeySequenceMode.Text = "Con&figuration:";
            this.LayoutControlItemKeySequenceMode.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlGroupKeySequenceTask
            // 
            this.LayoutControlGroupKeySequenceTask.CustomizationFormText = "Key Sequence Task";
            this.LayoutControlGroupKeySequenceTask.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.LayoutControlItemKeySequenceTask,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.emptySpaceItem3});
            this.LayoutControlGroupKeySequenceTask.Location = new System.Drawing.Point(0, 32);
            this.LayoutControlGroupKeySequenceTask.Name = "LayoutControlGroupKeySequenceTask";
            this.LayoutControlGroupKeySequenceTask.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlGroupKeySequenceTask.Size = new System.Drawing.Size(419, 139);
            this.LayoutControlGroupKeySequenceTask.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlGroupKeySequenceTask.Text = "Key Sequence Task";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 32);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(153, 36);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemKeySequenceTask
            // 
            this.LayoutControlItemKeySequenceTask.Control = this.LookUpEditKeySequenceTasks;
            this.LayoutControlItemKeySequenceTask.CustomizationFormText = "&Task:";
            this.LayoutControlItemKeySequenceTask.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemKeySequenceTask.Name = "LayoutControlItemKeySequenceTask";
            this.LayoutControlItemKeySequenceTask.Size = new System.Drawing.Size(377, 32);
            this.LayoutControlItemKeySequenceTask.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemKeySequenceTask.Text = "&Task:";
            this.LayoutControlItemKeySequenceTask.TextSize = new System.Drawing.Size(26, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.SimpleButtonKeySequenceAdd;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(153, 32);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(112, 36);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.SimpleButtonKeySequenceEdit;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(265, 32);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(112, 36);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 4, 4);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 68);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(377, 10);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlGroupKeySequenceConfig
            // 
            this.LayoutControlGroupKeySequenceConfig.CustomizationFormText = "Key Sequence";
            this.LayoutControlGroupKeySequenceConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.LayoutControlItemSequence,
            this.layoutControlItem9});
            this.LayoutControlGroupKeySequenceConfig.Location = new System.Drawing.Point(0, 171);
            this.LayoutControlGroupKeySequenceConfig.Name = "LayoutControlGroupKeySequenceConfig";
            this.LayoutControlGroupKeySequenceConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlGroupKeySequenceConfig.Size = new System.Drawing.Size(419, 192);
            this.LayoutControlGroupKeySequenceConfig.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlGroupKeySequenceConfig.Text = "Key Sequence";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 121);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(377, 10);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemSequence
            // 
            this.LayoutControlItemSequence.Control = this.ButtonEditSequence;
            this.LayoutControlItemSequence.CustomizationFormText = "Sequence:";
            this.LayoutControlItemSequence.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemSequence.Name = "LayoutControlItemSequence";
            this.LayoutControlItemSequence.Size = new System.Drawing.Size(377, 32);
            this.LayoutControlItemSequence.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemSequence.Text = "Sequence:";
            this.LayoutControlItemSequence.TextSize = new System.Drawing.Size(51, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.LabelControlTokenHelp;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(377, 89);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // LayoutControlGroupTaskConfiguration
            // 
            this.LayoutControlGroupTaskConfiguration.CustomizationFormText = "layoutControlGroup2";
            this.LayoutControlGroupTaskConfiguration.Location = new System.Drawing.Point(56, 93);
            this.LayoutControlGroupTaskConfiguration.Name = "LayoutControlGroupTaskConfiguration";
            this.LayoutControlGroupTaskConfiguration.Size = new System.Drawing.Size(424, 155);
            this.LayoutControlGroupTaskConfiguration.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 2, 2);
            this.LayoutControlGroupTaskConfiguration.Text = "Disconnect Task Configuration:";
            // 
            // PopupMenuTokens
            // 
            this.PopupMenuTokens.Manager = this.barManager;
            this.PopupMenuTokens.Name = "PopupMenuTokens";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarSubItemModifierKeys,
            this.BarSubItemSpecialKeys});
            this.barManager.MaxItemId = 23;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(10, 10);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlTop.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(10, 330);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlBottom.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(10, 10);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 320);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(490, 10);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 320);
            // 
            // BarSubItemModifierKeys
            // 
            this.BarSubItemModifierKeys.Caption = "Modifier Keys";
            this.BarSubItemModifierKeys.Id = 21;
            this.BarSubItemModifierKeys.Name = "BarSubItemModifierKeys";
            // 
            // BarSubItemSpecialKeys
            // 
            this.BarSubItemSpecialKeys.Caption = "Special Keys";
            this.BarSubItemSpecialKeys.Id = 22;
            this.BarSubItemSpecialKeys.Name = "BarSubItemSpecialKeys";
            // 
            // TasksPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TasksPage";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditSequence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditKeySequenceTasks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditKeySequenceMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditDisconnectTaskRunCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditDisconnectTaskWait.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxDisconnectTask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditDisconnectTaskFromParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditConnectTaskAbortIfTaskFails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditConnectTaskRunCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditConnectTaskWait.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxConnectTask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditConnectTaskFromParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupConnectTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTaskFromParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupConnectTaskConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemConnectTaskButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTaskAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTaskEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTaskWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTaskRunCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConnectTaskAbortIfTaskFails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDisconnectTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDisconnectTaskFromParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDisconnectTaskConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDisconnectTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupKeySequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemKeySequenceMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupKeySequenceTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemKeySequenceTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupKeySequenceConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupTaskConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuTokens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
