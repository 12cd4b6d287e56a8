/*
 * Shows the properties of the one object selected in the shell as a sorted grid grouped by
 * category, with copy, execute and edit actions in a right-click menu. A single selection, a
 * finished edit command and the Properties view command all lead to Update. Update clears the
 * shared DataTable, refills it row by row through AddPropertiesToGrid, then binds, sorts and
 * groups the grid. SelectedObject is the state that every handler and menu action reads, and
 * Update does nothing while it is null. Expanded categories are loaded from the store options in
 * the constructor and written back on expand or collapse, but only once Update has finished
 * reapplying them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Actions;
using App.Dashboard;
using App.ObjectMetadata;
using App.PortForwarding;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RoyalDocumentLibrary;
using RoyalDocumentLibrary.Utils;
using CytaTro.Utils;
using Resources;


namespace ns27
{
    internal partial class PropertyViewer : XtraUserControl
    {
        // control
        public DockPanel DockPanelInstance { get; set; }

        /// <summary>
        /// Holds the last single selection seen while the panel was visible. A single selection
        /// that arrives while the panel is hidden is not stored, so the previous object stays here;
        /// an empty or multiple selection always resets it to null.
        /// </summary>
        private RoyalBase SelectedObject { get; set; }

        // all properties
        private int _customOrder = 10;
        /// <summary>
        /// Captions of the categories whose group rows are expanded. The constructor seeds it from
        /// the options string split on ';', and every expand or collapse joins it back with ';' and
        /// stores the whole list again.
        /// </summary>
        private readonly List<string> _expandedCategoryList = new List<string>();

        // grid controll
        private readonly DataTable _dt = new DataTable("Properties");
        /// <summary>
        /// False while Update rebuilds the grid and re-expands groups, so the expand and collapse
        /// events that Update itself triggers do not overwrite the stored list. Only the last line
        /// of Update sets it back to true.
        /// </summary>
        private bool _saveExpandedState;

        #region Ctor
        public PropertyViewer()
        {
            // Set before InitializeComponent, so child controls created there inherit the system
            // message-box font unless they set their own.
            Font = SystemFonts.MessageBoxFont;
            InitializeComponent();

            // setup DataTable
            _dt.Columns.Add(new DataColumn { ColumnName = "Category Sort", DataType = Type.GetType("System.Int32"), Caption = "Category Sort" });
            // The column positions matter. AddPropertiesToGrid fills each row by index 0 to 6 and
            // reads index 0 as the category sort, so inserting or reordering a column here shifts
            // every value into the wrong column.
            _dt.Columns.Add(new DataColumn { ColumnName = "Property Sort", DataType = Type.GetType("System.Int32"), Caption = "Property Sort" });
            _dt.Columns.Add(new DataColumn { ColumnName = "Category", DataType = Type.GetType("System.String"), Caption = "Category" });
            // Only Property Name and Value get translated captions, because Update hides every
            // other column.
            _dt.Columns.Add(new DataColumn { ColumnName = "Property Name", DataType = Type.GetType("System.String"), Caption = Localizer.Translate("Property Name") });
            _dt.Columns.Add(new DataColumn { ColumnName = "Value", DataType = Type.GetType("System.String"), Caption = Localizer.Translate("&Value").StripAccelerator() });
            // When non-empty, this text is copied to the clipboard instead of Value. For example,
            // a password row shows "Yes" here in Value and keeps the real password in Hidden
            // Value.
            _dt.Columns.Add(new DataColumn { ColumnName = "Hidden Value", DataType = Type.GetType("System.String"), Caption = "Hidden Value" });
            // Filled from the customField argument of AddPropertiesToGrid. A row with true enables
            // the Execute menu item when the row is right-clicked.
            _dt.Columns.Add(new DataColumn { ColumnName = "Can Execute", DataType = Type.GetType("System.Boolean"), Caption = "Can Execute" });

            // Setup General Event Handlers
            InfoBanner.CloseClicked += InfoBanner_CloseClicked;

            // expand categories from last session
            _expandedCategoryList.AddRange(EventHub.Hub.Store.Options.PropertiesGridExpandedCategoryList.Split(";".ToCharArray()));
            // Setup grid style
            GridViewExtensions.ApplySingleSelectGridStyle(GridControlProperties, GridViewProperties);

            // Setup grid event handlers
            GridViewProperties.CustomDrawGroupRow += GridViewProperties_CustomDrawGroupRow;
            GridViewProperties.DoubleClick += GridViewProperties_DoubleClick;
            GridViewProperties.MouseUp += GridViewProperties_MouseUp;
            // These handlers also fire while Update regroups the grid, which is why both check
            // _saveExpandedState before storing anything.
            GridViewProperties.GroupRowCollapsed += GridViewProperties_GroupRowCollapsed;
            GridViewProperties.GroupRowExpanded += GridViewProperties_GroupRowExpanded;

            // Application Wide Events
            EventHub.Hub.EditCommandAfterExecute += EventHub_EditCommandAfterExecute;
            EventHub.Hub.ViewCommandExecute += EventHub_ViewCommandExecute;
            EventHub.Hub.ShellSelectionManager.SelectionChanged += ShellSelectionManager_SelectionChanged;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Refreshes only for the Properties view command. Unlike the other two hub handlers, it
        /// does not check whether the panel is visible.
        /// </summary>
        private void EventHub_ViewCommandExecute(object sender, ViewCommandEventArgs e)
        {
            if (e.Command != ViewCommand.Properties)
                return;

            // Exceptions from Update are swallowed. If Update throws partway, _saveExpandedState
            // stays false, and expand or collapse changes are not stored until a later Update
            // completes.
            try
            {
                Update();
            }
            catch
            {
                //NOP
            }
        }

        /// <summary>
        /// Called when an edit command has been executed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EditCommandEventArgs"/> instance containing the event data.</param>
        private void EventHub_EditCommandAfterExecute(object sender, EditCommandEventArgs e)
        {
            // While the panel is hidden or has no dock panel, the grid is not refreshed. It is
            // rebuilt only when a later event arrives while the panel is visible.
            if (DockPanelInstance == null || DockPanelInstance.Visibility == DockVisibility.Hidden)
            {
                return;
            }

            try
            {
                Update();
            }
            catch
            {
                // NOP
            }
        }

        private void ShellSelectionManager_SelectionChanged(object sender, SelectionManagerEventArgs e)
        {
            // Zero or several selected objects clear the object and show the hint page. This
            // happens even when the panel is hidden, because this check runs before the visibility
            // check.
            if (e.Selection.Count != 1)
            {
                SelectedObject = null;

                ShowNoValidSelectionTab();

                return;
            }

            if (DockPanelInstance == null || DockPanelInstance.Visibility == DockVisibility.Hidden)
            {
                return;
            }

            // Only a single selection reaches this point, so index 0 is the selected object.
            SelectedObject = e.Selection[0];

            try
            {
                Update();
            }
            catch
            {
                // NOP
            }
        }
        #endregion

        #region Private Methods
        private void AddPropertiesToGrid(int sortOrder, string category, string propertyName, string value)
        {
            AddPropertiesToGrid(sortOrder, category, propertyName, value, string.Empty, false);
        }

        /// <summary>
        /// Used for rows that may be executable. It passes an empty hidden value.
        /// </summary>
        private void AddPropertiesToGrid(int sortOrder, string category, string propertyName, string value, bool customField)
        {
            AddPropertiesToGrid(sortOrder, category, propertyName, value, string.Empty, customField);
        }

        private void AddPropertiesToGrid(int sortOrder, string category, string propertyName, string value, string hiddenValue, bool customField)
        {
            // Values that are blank or only whitespace add no row. Update relies on this: it
            // passes string.Empty for boolean flags that are false so that those rows are left
            // out.
            if (value.Trim().Length == 0)
                return;

            // Matches the exact output of bool.ToString and shows it as translated Yes or No. The
            // match is case-sensitive, so other spellings stay as they are.
            if (value == "False")
                value = Localizer.Translate("No");

            if (value == "True")
                value = Localizer.Translate("Yes");

            int category_order = -1; // we can't assign 0 (zero) as valid value

            // Known categories get fixed positions: General 0, Custom Fields 1, Credentials 2,
            // Tasks 4, Changes 950, Miscellaneous 1000. The comparison is against the translated
            // captions, the same form Update passes in.
            if (category == Localizer.Translate("General"))
            {
                category_order = 0;
            }

            else if (category == Localizer.Translate("Custom Fields"))
            {
                category_order = 1;
            }

            else if (category == Localizer.Translate("Credentials"))
            {
                category_order = 2;
            }

            else if (category == Localizer.Translate("Tasks"))
            {
                category_order = 4;
            }

            else if (category == Localizer.Translate("Changes"))
            {
                category_order = 950;
            }

            else if (category == Localizer.Translate("Miscellaneous"))
            {
                category_order = 1000;
            }

            // Any other category reuses the sort value of an existing row with the same caption,
            // or else takes the next value of _customOrder, which Update resets to 10. Example:
            // first rows for categories A, then B, then A again get 10, 11 and 10. Both categories
            // then sit between Tasks (4) and Changes (950).
            if (category_order == -1)
            {
                // Single quotes are doubled so that the caption is escaped inside the DataTable
                // filter expression.
                DataRow[] dr = _dt.Select(string.Format("Category ='{0}'", category.Replace("'", "''")));
                if (dr.Length == 0)
                    category_order = _customOrder++;
                else
                    category_order = (int)dr[0][0];
            }

            // The values are written by column position, following the order in which the
            // constructor adds the columns.
            DataRow row = _dt.NewRow();
            row[0] = category_order;
            row[1] = sortOrder;
            row[2] = category;
            row[3] = propertyName;
            row[4] = value;
            row[5] = hiddenValue;
            row[6] = customField;
            _dt.Rows.Add(row);
        }
        #endregion

        #region Menu Event Handling

        private void BarButtonItemCopyToClipboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Copies the row that has focus in the grid.
                CopyRowContentToClipboard(GridViewProperties.FocusedRowHandle);
            }
            catch
            {
                //NOP
            }
        }

        private void BarButtonItemExecute_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused row supplies the property name, the category and the value. ToString is
            // called directly on each returned cell object.
            string propertyName = GridViewProperties.GetRowCellValue(GridViewProperties.FocusedRowHandle, "Property Name").ToString();
            // Executable rows outside the Tasks category are treated as commands, and their
            // value is opened through BrowserLauncher. Any other executable row is taken to be a
            // Connect or Disconnect Task row.
            bool isCommand = GridViewProperties.GetRowCellValue(GridViewProperties.FocusedRowHandle, "Category").ToString() != Localizer.Translate("Tasks");

            string sValue = GridViewProperties.GetRowCellValue(GridViewProperties.FocusedRowHandle, "Value").ToString();

            if (isCommand)
            {
                ExecuteCommand(sValue);
            }
            else
            {
                // The task id comes from the name of the row shown, and the lookup includes
                // objects in the trashcan. Anything that is not a RoyalTask becomes null and leads
                // to the message below.
                RoyalTask royalTask = EventHub.Hub.Store.GetObjectByID(identifyShownTask(propertyName), ObjectScopes.IncludeTrashcan) as RoyalTask;

                if (royalTask == null)
                {
                    MessageBoxHelper.ShowMessageWithIconOwned(
                                this,
                                Localizer.Translate("The associated task couldn't be found. Maybe it was deleted or was created in a different document."),
                                Localizer.Translate("Execute Task"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                    return;
                }

                // The task runs only after the user confirms with OK.
                if (MessageBoxHelper.ShowMessageCore(
                                this,
                                Localizer.Format("Are you sure you want to execute the task '{0}'?", new object[] { royalTask.Name }),
                                Localizer.Translate("Execute Task"),
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    ExecuteTask(royalTask);
                }
            }
        }
        /// <summary>
        /// Returns PreConnectTaskId for the Connect Task row and PostDisconnectTaskId for any other
        /// row. When the selection is not a RoyalConnection, it returns Guid.Empty.
        /// </summary>
        private Guid identifyShownTask(string shownProperty)
        {
            // Get the currently selected RoyalBase
            RoyalConnection selectedConnection = SelectedObject as RoyalConnection;
            if (selectedConnection == null)
                return Guid.Empty;

            // The choice between the pre-connect and post-disconnect task is made by matching the
            // displayed Connect Task name.
            if (shownProperty == Localizer.Translate("&Connect Task").StripAccelerator())
                return selectedConnection.PreConnectTaskId;
            else
                return selectedConnection.PostDisconnectTaskId;
        }

        private void ExecuteTask(RoyalTask royalTask)
        {
            if (royalTask == null)
                return;
            // Get the currently selected RoyalBase
            RoyalConnection selectedConnection = SelectedObject as RoyalConnection;

            if (selectedConnection == null)
                return;
            // The task runs when PreConnectTaskConditionFirst is off, or when it is on and the
            // parent of the connection is not connected. PreConnectTaskWait is passed as the
            // second argument.
            if (!selectedConnection.PreConnectTaskConditionFirst
                || (selectedConnection.PreConnectTaskConditionFirst && !selectedConnection.GetParent().IsConnected))
            {
                // Execute task
                royalTask.ExecuteCommandTask(selectedConnection, selectedConnection.PreConnectTaskWait);
            }
        }

        private void ExecuteCommand(string command)
        {
            // The prompt shows the raw command text, before its tokens are resolved.
            if (MessageBoxHelper.ShowMessageCore(
                                this,
                                string.Format(Localizer.Translate("Are you sure you want to execute the command '{0}'?"), command),
                                Localizer.Translate("Execute Command"),
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }

            // When the selection is not a connection, this is null and null is passed on to
            // ResolveTokens.
            RoyalConnection selectedConnection = SelectedObject as RoyalConnection;

            // Tokens in the value are resolved against the selected connection, and the resulting
            // string is passed to BrowserLauncher.Open.
            BrowserLauncher.Open(command.ResolveTokens(selectedConnection, null, thisResolverObject: null, thisResolverObjectCreds: null));
        }


        private void BarButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Raises an edit command for SelectedObject through the hub. Any
            // EditCommandAfterExecute that the hub raises later refreshes this grid while the
            // panel is visible.
            EventHub.Hub.RaiseEditCommandForObject(
                    this,
                    EditCommand.Edit,
                    SelectedObject,
                    null,
                    "");
        }
        #endregion

        #region Menu Methods

        private void CopyRowContentToClipboard(int rowHandle)
        {
            try
            {
                // Hidden Value is used when it is non-empty, so a password row copies the password
                // rather than "Yes". When password hiding is locked, Update leaves Hidden Value
                // empty and the displayed value is copied instead.
                Clipboard.SetText(GridViewProperties.GetRowCellValue(rowHandle, "Hidden Value").ToString().Length > 0 ? GridViewProperties.GetRowCellValue(rowHandle, "Hidden Value").ToString() : GridViewProperties.GetRowCellValue(rowHandle, "Value").ToString());
            }
            catch (Exception ex)
            {
                // A clipboard failure is logged as an error against the selected object instead of
                // being thrown to the caller.
                EventHub.Hub.WriteLogEntry(this.SelectedObject, RoyalLogEntry.Severities.Error, "Application"
                    , "Couldn't copy value to clipboard: {0}".FormatWith(ex.Message), string.Empty, ex);
            }
        }
        #endregion

        #region UI Private Methods

        private void ShowNoValidSelectionTab()
        {
            TabControlPropertyViewer.SelectedTabPage = TabPageNoValidSelection;
        }
        #endregion

        #region Grid Events

        /// <summary>
        /// Returns the grid row handle at the point. Callers use IsDataRow to reject group rows and
        /// empty space.
        /// </summary>
        private int GridRowClicked(GridView view, Point mouse_location)
        {
            GridHitInfo hi = view.CalcHitInfo(mouse_location);
            return hi.RowHandle;
        }

        private void GridViewProperties_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;

            if (info == null)
                return;

            // The grid is grouped by the numeric Category Sort column, so without this step a
            // group header would show that number. The caption is read from the Category column
            // instead.
            if (info.Column.FieldName == "Category Sort")
            {
                info.GroupText = GridViewProperties.GetDataRow(info.RowHandle)["Category"].ToString();
            }
        }

        private void GridViewProperties_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // EventArgs carries no position here, so the cursor position is converted into grid
            // coordinates.
            int rowHandle = GridRowClicked(view, GridControlProperties.PointToClient(Cursor.Position));

            // Double-clicking a group row or empty space does nothing.
            if (view.IsDataRow(rowHandle))
                CopyRowContentToClipboard(rowHandle);
        }

        private void GridViewProperties_GroupRowExpanded(object sender, RowEventArgs e)
        {
            if (!_saveExpandedState)
                return;

            // The handle passed in is for a group row. The data row under it supplies the category
            // caption.
            var dataRowHandle = GridViewProperties.GetDataRowHandleByGroupRowHandle(e.RowHandle);

            string category = GridViewProperties.GetRowCellValue(dataRowHandle, "Category").ToString();

            if (!_expandedCategoryList.Contains(category))
                _expandedCategoryList.Add(category);

            // The whole list is joined and stored again on every change.
            EventHub.Hub.Store.Options.PropertiesGridExpandedCategoryList = string.Join(";", _expandedCategoryList.ToArray());
        }

        private void GridViewProperties_GroupRowCollapsed(object sender, RowEventArgs e)
        {
            if (!_saveExpandedState)
                return;

            var dataRowHandle = GridViewProperties.GetDataRowHandleByGroupRowHandle(e.RowHandle);

            string category = GridViewProperties.GetRowCellValue(dataRowHandle, "Category").ToString();

            // RemoveAll drops every copy of the caption, including repeated entries that came from
            // the stored string.
            if (_expandedCategoryList.Contains(category))
                _expandedCategoryList.RemoveAll(i => (i.ToString() == category));

            EventHub.Hub.Store.Options.PropertiesGridExpandedCategoryList = string.Join(";", _expandedCategoryList.ToArray());
        }

        private void GridViewProperties_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            GridView view = sender as GridView;
            // Uses the cursor position at the time of the event rather than the coordinates in the
            // event arguments.
            int rowHandle = GridRowClicked(view, GridControlProperties.PointToClient(Cursor.Position));

            if (!view.IsDataRow(rowHandle))
                return;

            BarButtonItemCopyToClipboard.Tag = rowHandle;

            // Execute is enabled only for rows whose Can Execute value is true, such as custom
            // fields and the connect and disconnect task rows of a connection.
            BarButtonItemExecute.Enabled = (bool)GridViewProperties.GetRowCellValue(rowHandle, "Can Execute");
            BarButtonItemExecute.Tag = (bool)GridViewProperties.GetRowCellValue(rowHandle, "Can Execute") ? GridViewProperties.GetRowCellValue(rowHandle, "Value").ToString() : string.Empty;

            // Edit follows the CanEdit value of the selected object.
            BarButtonItemEdit.Enabled = SelectedObject.CanEdit;

            MenuProperties.ShowPopup(Cursor.Position);
        }

        private void InfoBanner_CloseClicked(object sender, EventArgs e)
        {
            // Saving this option makes the next Update hide the banner.
            EventHub.Hub.Store.Options.DontShowPropertiesPaletteHint = true;
        }
        #endregion

        #region General Methods
        //Method to update info if needed
        private void Update()
        {
            // Returns without any change while no tab page is selected or no object is selected,
            // so the grid keeps its earlier rows.
            if (TabControlPropertyViewer.SelectedTabPage == null)
                return;

            RoyalBase actualSelectedRoyalBase = SelectedObject;

            if (actualSelectedRoyalBase == null)
                return;

            // Reset
            TabControlPropertyViewer.SelectedTabPage = TabPageProperties;
            // Switches to the properties page and shows the hint banner unless the user has closed
            // it before.
            InfoBanner.Visible = !EventHub.Hub.Store.Options.DontShowPropertiesPaletteHint;

            // Saving is turned off before the rows are rebuilt and the groups regrouped.
            _saveExpandedState = false;
            SelectedObject = actualSelectedRoyalBase;

            // Clearing the rows and resetting _customOrder numbers extra categories from 10 again
            // on each refresh.
            _dt.Rows.Clear();
            _customOrder = 10;

            // add all properties
            foreach (PropertyInfo propInfo in actualSelectedRoyalBase.GetAllPropertyNames("", false))
            {
                // Skips null entries, hidden properties and the Credentials category; the category
                // is compared before translation. Credential rows for folders and connections are
                // added explicitly further down.
                if (propInfo == null ||
                    propInfo.Category == "Credentials" ||
                    propInfo.IsHiddenProperty)
                {
                    continue;
                }

                string friendlyName = propInfo.FriendlyName;

                // Custom fields not ending in FromParent take their caption from an option named
                // with CustomFieldName in place of CustomField, when that option is non-empty. For
                // example, CustomField3 takes its caption from CustomFieldName3.
                if (propInfo.Name.StartsWith("CustomField") && !propInfo.Name.EndsWith("FromParent"))
                {
                    string friendlyNameRootProperty = propInfo.Name.Replace("CustomField", "CustomFieldName");
                    if (EventHub.Hub.Store.Options.GetPropertyValueByName(friendlyNameRootProperty).Length > 0)
                        friendlyName = EventHub.Hub.Store.Options.GetPropertyValueByName(friendlyNameRootProperty);
                }

                // True for every name that starts with CustomField, including the FromParent ones,
                // so all of these rows get Can Execute set.
                bool customField = propInfo.Name.StartsWith("CustomField");

                // Password properties show Yes or No, and the real value goes into Hidden Value
                // unless the document has password hiding locked.
                if (propInfo.IsPasswordProperty)
                {
                    AddPropertiesToGrid(propInfo.SortOrder,
                                    Localizer.Translate(propInfo.Category),
                                    friendlyName,
                                    actualSelectedRoyalBase.GetPropertyValueByName(propInfo.Name).Length > 0
                                        ? Localizer.Translate("Yes")
                                        : Localizer.Translate("No"),
                                    actualSelectedRoyalBase.GetDocument().IsPasswordHidingLocked()
                                        ? string.Empty
                                        : actualSelectedRoyalBase.GetPropertyValueByName(propInfo.Name),
                                    customField
                                    );
                }
                else
                {
                    AddPropertiesToGrid(propInfo.SortOrder,
                                    Localizer.Translate(propInfo.Category),
                                    friendlyName,
                                    actualSelectedRoyalBase.GetPropertyValueByName(propInfo.Name),
                                    customField
                                    );
                }
            }

            #region Document Specific Properties

            // bool.ToString gives True or False here, and AddPropertiesToGrid turns these into Yes
            // or No. Both rows are therefore always shown for a document.
            RoyalDocument royalDocument = actualSelectedRoyalBase as RoyalDocument;

            if (royalDocument != null)
            {
                AddPropertiesToGrid(50,
                    Localizer.Translate("General"),
                    Localizer.Translate("Password Protected"),
                    (royalDocument.Password.Length > 0).ToString()
                    );

                AddPropertiesToGrid(51,
                    Localizer.Translate("General"),
                    Localizer.Translate("Lockdown Password"),
                    (royalDocument.LockdownPasswordHash.Length > 0).ToString()
                    );
            }
            #endregion

            #region Folder Specific Properties

            RoyalFolder royalFolder = actualSelectedRoyalBase as RoyalFolder;

            if (royalFolder != null)
            {
                // A flag passes ToString only when it is true and string.Empty otherwise, so a
                // false flag adds no row.
                AddPropertiesToGrid(10,
                    Localizer.Translate("Credentials"),
                    Localizer.Translate("Credential from Parent"),
                    royalFolder.CredentialFromParent
                    ? royalFolder.CredentialFromParent.ToString()
                    : string.Empty
                    );

                AddPropertiesToGrid(20,
                    Localizer.Translate("Credentials"),
                    Localizer.Translate("&Username").StripAccelerator(),
                    royalFolder.EffectiveUsername
                    );

                // The password row is added only when a password exists. Its value shows "Yes",
                // and the password itself is copyable unless hiding is locked.
                if (royalFolder.EffectivePassword.Length > 0)
                {
                    AddPropertiesToGrid(30,
                        Localizer.Translate("Credentials"),
                        Localizer.Translate("&Password").StripAccelerator(),
                        Localizer.Translate("Yes"),
                        royalFolder.GetDocument().IsPasswordHidingLocked()
                            ? string.Empty
                            : royalFolder.EffectivePassword,
                        false
                        );
                }

                AddPropertiesToGrid(40,
                    Localizer.Translate("Credentials"),
                    Localizer.Translate("&Automatic Logon").StripAccelerator(),
                    royalFolder.CredentialAutologon
                    ? royalFolder.CredentialAutologon.ToString()
                    : string.Empty
                    );

                // Folder task rows use the four-argument overload, so Can Execute is false for
                // them and Execute stays disabled.
                AddPropertiesToGrid(10,
                    Localizer.Translate("Tasks"),
                    Localizer.Translate("&Connect Task").StripAccelerator(),
                    royalFolder.EffectiveConnectTaskName
                    );

                AddPropertiesToGrid(20,
                    Localizer.Translate("Tasks"),
                    Localizer.Translate("Connect Task from Parent"),
                    royalFolder.PreConnectTaskFromParent
                    ? royalFolder.PreConnectTaskFromParent.ToString()
                    : string.Empty
                    );

                AddPropertiesToGrid(30,
                    Localizer.Translate("Tasks"),
                    "&Disconnect Task".ToLower().StripAccelerator(),
                    royalFolder.EffectiveDisconnectTaskName
                    );

                AddPropertiesToGrid(40,
                    Localizer.Translate("Tasks"),
                    Localizer.Translate("Disconnect Task from Parent"),
                    royalFolder.PostDisconnectTaskFromParent
                    ? royalFolder.PostDisconnectTaskFromParent.ToString()
                    : string.Empty
                    );
            }
            #endregion

            #region Connection Specific Properties

            RoyalConnection royalConnection = actualSelectedRoyalBase as RoyalConnection;

            if (royalConnection != null)
            {
                AddPropertiesToGrid(10,
                    Localizer.Translate("Credentials"),
                    Localizer.Translate("Credential from Parent"),
                    royalConnection.CredentialFromParent
                    ? royalConnection.CredentialFromParent.ToString()
                    : string.Empty
                    );

                AddPropertiesToGrid(20,
                    Localizer.Translate("Credentials"),
                    Localizer.Translate("&Username").StripAccelerator(),
                    royalConnection.EffectiveUsername
                    );

                if (royalConnection.EffectivePassword.Length > 0)
                {
                    AddPropertiesToGrid(30,
                        Localizer.Translate("Credentials"),
                        Localizer.Translate("&Password").StripAccelerator(),
                        Localizer.Translate("Yes"),
                        royalConnection.GetDocument().IsPasswordHidingLocked()
                            ? string.Empty
                            : royalConnection.EffectivePassword,
                        false
                        );
                }

                AddPropertiesToGrid(40,
                    Localizer.Translate("Credentials"),
                    Localizer.Translate("&Automatic Logon").StripAccelerator(),
                    royalConnection.CredentialAutologon
                    ? royalConnection.CredentialAutologon.ToString()
                    : string.Empty
                    );

                // Connection task rows pass true, which enables Execute.
                // BarButtonItemExecute_ItemClick then maps the row name back to a task id through
                // identifyShownTask.
                AddPropertiesToGrid(10,
                    Localizer.Translate("Tasks"),
                    Localizer.Translate("&Connect Task").StripAccelerator(),
                    royalConnection.EffectiveConnectTaskName, true
                    );

                AddPropertiesToGrid(20,
                    Localizer.Translate("Tasks"),
                    Localizer.Translate("Connect Task from Parent"),
                    royalConnection.PreConnectTaskFromParent
                    ? royalConnection.PreConnectTaskFromParent.ToString()
                    : string.Empty
                    );

                AddPropertiesToGrid(30,
                    Localizer.Translate("Tasks"),
                    Localizer.Translate("&Disconnect Task").StripAccelerator(),
                    royalConnection.EffectiveDisconnectTaskName, true
                    );

                AddPropertiesToGrid(40,
                    Localizer.Translate("Tasks"),
                    Localizer.Translate("Disconnect Task from Parent"),
                    royalConnection.PostDisconnectTaskFromParent
                    ? royalConnection.PostDisconnectTaskFromParent.ToString()
                    : string.Empty
                    );
            }
            #endregion

            #region Credential specific properties
            RoyalCredential royalCredential = actualSelectedRoyalBase as RoyalCredential;

            if (royalCredential != null)
            {
                if (royalCredential.Password.Length > 0)
                {
                    // A credential's password is listed under General with sort 50, only when it
                    // is non-empty.
                    AddPropertiesToGrid(50,
                        Localizer.Translate("General"),
                        Localizer.Translate("&Password").StripAccelerator(),
                        Localizer.Translate("Yes"),
                        royalCredential.GetDocument().IsPasswordHidingLocked()
                            ? string.Empty
                            : royalCredential.Password,
                        false
                        );
                }
            }
            #endregion

            GridControlProperties.DataSource = _dt;

            GridViewProperties.Columns["Category"].Visible = false;
            // Sorting and grouping use the numeric category order rather than the caption text.
            GridViewProperties.Columns["Category Sort"].SortMode = ColumnSortMode.Custom;
            GridViewProperties.Columns["Category Sort"].Visible = false;
            GridViewProperties.Columns["Property Sort"].Visible = false;
            GridViewProperties.Columns["Hidden Value"].Visible = false;
            GridViewProperties.Columns["Can Execute"].Visible = false;

            // Sort
            GridViewProperties.SortInfo.ClearAndAddRange(new[]
                    {
                        new GridColumnSortInfo(GridViewProperties.Columns["Category Sort"], ColumnSortOrder.Ascending),
                        new GridColumnSortInfo(GridViewProperties.Columns["Property Sort"], ColumnSortOrder.Ascending)
                    });

            // Group
            GridViewProperties.ClearGrouping();
            // Groups rows by category order. GroupFormat "{1}" then shows just the group value,
            // and CustomDrawGroupRow swaps that value for the caption.
            GridViewProperties.Columns["Category Sort"].GroupIndex = 0;

            GridViewProperties.GroupFormat = "{1}";

            // Expand/collapse categories after last session
            string category = string.Empty;

            // Group row handles are -1, -2 and so on. The loop walks down until IsValidRowHandle
            // fails, expanding groups whose caption is in the stored list and collapsing all
            // others.
            for (int rowHandle = -1; GridViewProperties.IsValidRowHandle(rowHandle); rowHandle--)
            {
                category = GridViewProperties.GetGroupRowValue(rowHandle, GridViewProperties.Columns["Category"]).ToString();
                GridViewProperties.SetRowExpanded(rowHandle, _expandedCategoryList.Contains(category));
            }

            // From here on, expand and collapse actions by the user are stored again.
            _saveExpandedState = true;
        }
        #endregion
    }
}
