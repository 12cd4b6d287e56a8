namespace gallelia.DradaVik.Plugins.Performance
{
    partial class CounterConfigPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
            this.LabelControlProgress = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEditMachine = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ComboBoxEditScale = new DevExpress.XtraEditors.ComboBoxEdit();
            this.GridControlCounters = new DevExpress.XtraGrid.GridControl();
            this.GridViewCounters = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumnColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorPickEditInline1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.GridColumnMachine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnObject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnCounter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnInstance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnScale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SimpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.ComboBoxEditInstance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditCounter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditObject = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemCounters = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemCounter = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemInstance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemScale = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemComputer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditMachine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlCounters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewCounters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEditInline1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCounters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemComputer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomization = false;
            this.LayoutControlPage.Controls.Add(this.LabelControlProgress);
            this.LayoutControlPage.Controls.Add(this.ComboBoxEditMachine);
            this.LayoutControlPage.Controls.Add(this.ComboBoxEditScale);
            this.LayoutControlPage.Controls.Add(this.GridControlCounters);
            this.LayoutControlPage.Controls.Add(this.SimpleButtonRemove);
            this.LayoutControlPage.Controls.Add(this.SimpleButtonAdd);
            this.LayoutControlPage.Controls.Add(this.ComboBoxEditInstance);
            this.LayoutControlPage.Controls.Add(this.ComboBoxEditCounter);
            this.LayoutControlPage.Controls.Add(this.ComboBoxEditObject);
            this.LayoutControlPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlPage.Location = new System.Drawing.Point(10, 10);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1021, 233, 595, 513);
            this.LayoutControlPage.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowPropertyGrid = true;
            this.LayoutControlPage.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlPage.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.UseParentOptions;
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new System.Drawing.Size(480, 330);
            this.LayoutControlPage.TabIndex = 0;
            this.LayoutControlPage.Text = "layoutControl1";
            // 
            // LabelControlProgress
            // 
            this.LabelControlProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LabelControlProgress.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelControlProgress.Location = new System.Drawing.Point(6, 6);
            this.LabelControlProgress.Name = "LabelControlProgress";
            this.LabelControlProgress.Size = new System.Drawing.Size(468, 13);
            this.LabelControlProgress.StyleController = this.LayoutControlPage;
            this.LabelControlProgress.TabIndex = 0;
            this.LabelControlProgress.Text = "Please wait while counters are loading";
            // 
            // ComboBoxEditMachine
            // 
            this.ComboBoxEditMachine.Location = new System.Drawing.Point(300, 95);
            this.ComboBoxEditMachine.MenuManager = this.barManager;
            this.ComboBoxEditMachine.Name = "ComboBoxEditMachine";
            this.ComboBoxEditMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditMachine.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditMachine.Size = new System.Drawing.Size(174, 20);
            this.ComboBoxEditMachine.StyleController = this.LayoutControlPage;
            this.ComboBoxEditMachine.TabIndex = 5;
            this.ComboBoxEditMachine.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditMachine_SelectedIndexChanged);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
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
            this.barDockControlBottom.Location = new System.Drawing.Point(10, 340);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlBottom.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(10, 10);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 330);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(490, 10);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 330);
            // 
            // ComboBoxEditScale
            // 
            this.ComboBoxEditScale.EditValue = "1,0";
            this.ComboBoxEditScale.Location = new System.Drawing.Point(60, 95);
            this.ComboBoxEditScale.Name = "ComboBoxEditScale";
            this.ComboBoxEditScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditScale.Properties.DropDownRows = 19;
            this.ComboBoxEditScale.Properties.Items.AddRange(new object[] {
            "0,000000001",
            "0,00000001",
            "0,0000001",
            "0,000001",
            "0,00001",
            "0,0001",
            "0,001",
            "0,01",
            "0,1",
            "1,0",
            "10,0",
            "100,0",
            "1 000,0",
            "10 000,0",
            "100 000,0",
            "1 000 000,0",
            "10 000 000,0",
            "100 000 000,0",
            "1 000 000 000,0"});
            this.ComboBoxEditScale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditScale.Size = new System.Drawing.Size(174, 20);
            this.ComboBoxEditScale.StyleController = this.LayoutControlPage;
            this.ComboBoxEditScale.TabIndex = 4;
            // 
            // GridControlCounters
            // 
            // 
            // GridControlCounters.EmbeddedNavigator
            // 
            this.GridControlCounters.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.GridControlCounters.Location = new System.Drawing.Point(6, 185);
            this.GridControlCounters.MainView = this.GridViewCounters;
            this.GridControlCounters.Name = "GridControlCounters";
            this.GridControlCounters.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorPickEditInline1});
            this.GridControlCounters.Size = new System.Drawing.Size(468, 139);
            this.GridControlCounters.TabIndex = 8;
            this.GridControlCounters.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewCounters});
            // 
            // GridViewCounters
            // 
            this.GridViewCounters.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridColumnColor,
            this.GridColumnMachine,
            this.GridColumnObject,
            this.GridColumnCounter,
            this.GridColumnInstance,
            this.GridColumnScale});
            this.GridViewCounters.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.GridViewCounters.GridControl = this.GridControlCounters;
            this.GridViewCounters.Name = "GridViewCounters";
            this.GridViewCounters.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewCounters.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewCounters.OptionsCustomization.AllowFilter = false;
            this.GridViewCounters.OptionsCustomization.AllowGroup = false;
            this.GridViewCounters.OptionsCustomization.AllowSort = false;
            this.GridViewCounters.OptionsFilter.AllowColumnMRUFilterList = false;
            this.GridViewCounters.OptionsFilter.AllowFilterEditor = false;
            this.GridViewCounters.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.GridViewCounters.OptionsFind.AllowFindPanel = false;
            this.GridViewCounters.OptionsHint.ShowCellHints = false;
            this.GridViewCounters.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridViewCounters.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.GridViewCounters.OptionsView.ShowGroupPanel = false;
            this.GridViewCounters.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewCounters.OptionsView.ShowIndicator = false;
            this.GridViewCounters.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewCounters.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewCounters_FocusedRowChanged);
            // 
            // GridColumnColor
            // 
            this.GridColumnColor.Caption = "Color";
            this.GridColumnColor.ColumnEdit = this.repositoryItemColorPickEditInline1;
            this.GridColumnColor.FieldName = "CounterColor";
            this.GridColumnColor.Name = "GridColumnColor";
            this.GridColumnColor.OptionsColumn.AllowMove = false;
            this.GridColumnColor.OptionsColumn.AllowShowHide = false;
            this.GridColumnColor.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.GridColumnColor.Visible = true;
            this.GridColumnColor.VisibleIndex = 0;
            this.GridColumnColor.Width = 51;
            // 
            // repositoryItemColorPickEditInline1
            // 
            this.repositoryItemColorPickEditInline1.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemColorPickEditInline1.AutoHeight = false;
            this.repositoryItemColorPickEditInline1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEditInline1.Name = "repositoryItemColorPickEditInline1";
            this.repositoryItemColorPickEditInline1.ShowSystemColors = false;
            this.repositoryItemColorPickEditInline1.ShowWebColors = false;
            this.repositoryItemColorPickEditInline1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemColorPickEditInline1_CustomDisplayText);
            // 
            // GridColumnMachine
            // 
            this.GridColumnMachine.Caption = "Machine";
            this.GridColumnMachine.FieldName = "Machine";
            this.GridColumnMachine.Name = "GridColumnMachine";
            this.GridColumnMachine.OptionsColumn.AllowEdit = false;
            this.GridColumnMachine.OptionsColumn.AllowFocus = false;
            this.GridColumnMachine.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnMachine.OptionsColumn.AllowIncrementalSearch = false;
            this.GridColumnMachine.OptionsColumn.AllowMove = false;
            this.GridColumnMachine.OptionsColumn.AllowShowHide = false;
            this.GridColumnMachine.OptionsColumn.ReadOnly = true;
            this.GridColumnMachine.Visible = true;
            this.GridColumnMachine.VisibleIndex = 1;
            this.GridColumnMachine.Width = 80;
            // 
            // GridColumnObject
            // 
            this.GridColumnObject.Caption = "Object";
            this.GridColumnObject.FieldName = "Object";
            this.GridColumnObject.Name = "GridColumnObject";
            this.GridColumnObject.OptionsColumn.AllowEdit = false;
            this.GridColumnObject.OptionsColumn.AllowFocus = false;
            this.GridColumnObject.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnObject.OptionsColumn.AllowIncrementalSearch = false;
            this.GridColumnObject.OptionsColumn.AllowMove = false;
            this.GridColumnObject.OptionsColumn.AllowShowHide = false;
            this.GridColumnObject.OptionsColumn.ReadOnly = true;
            this.GridColumnObject.Visible = true;
            this.GridColumnObject.VisibleIndex = 2;
            this.GridColumnObject.Width = 119;
            // 
            // GridColumnCounter
            // 
            this.GridColumnCounter.Caption = "Counter";
            this.GridColumnCounter.FieldName = "Counter";
            this.GridColumnCounter.Name = "GridColumnCounter";
            this.GridColumnCounter.OptionsColumn.AllowEdit = false;
            this.GridColumnCounter.OptionsColumn.AllowFocus = false;
            this.GridColumnCounter.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnCounter.OptionsColumn.AllowIncrementalSearch = false;
            this.GridColumnCounter.OptionsColumn.AllowMove = false;
            this.GridColumnCounter.OptionsColumn.AllowShowHide = false;
            this.GridColumnCounter.OptionsColumn.ReadOnly = true;
            this.GridColumnCounter.Visible = true;
            this.GridColumnCounter.VisibleIndex = 3;
            this.GridColumnCounter.Width = 119;
            // 
            // GridColumnInstance
            // 
            this.GridColumnInstance.Caption = "Instance";
            this.GridColumnInstance.FieldName = "Instance";
            this.GridColumnInstance.Name = "GridColumnInstance";
            this.GridColumnInstance.OptionsColumn.AllowEdit = false;
            this.GridColumnInstance.OptionsColumn.AllowFocus = false;
            this.GridColumnInstance.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnInstance.OptionsColumn.AllowIncrementalSearch = false;
            this.GridColumnInstance.OptionsColumn.AllowMove = false;
            this.GridColumnInstance.OptionsColumn.AllowShowHide = false;
            this.GridColumnInstance.OptionsColumn.ReadOnly = true;
            this.GridColumnInstance.Visible = true;
            this.GridColumnInstance.VisibleIndex = 4;
            // 
            // GridColumnScale
            // 
            this.GridColumnScale.Caption = "Scale";
            this.GridColumnScale.FieldName = "Scale";
            this.GridColumnScale.Name = "GridColumnScale";
            this.GridColumnScale.OptionsColumn.AllowEdit = false;
            this.GridColumnScale.OptionsColumn.AllowFocus = false;
            this.GridColumnScale.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnScale.OptionsColumn.AllowIncrementalSearch = false;
            this.GridColumnScale.OptionsColumn.AllowMove = false;
            this.GridColumnScale.OptionsColumn.AllowShowHide = false;
            this.GridColumnScale.OptionsColumn.ReadOnly = true;
            this.GridColumnScale.Visible = true;
            this.GridColumnScale.VisibleIndex = 5;
            this.GridColumnScale.Width = 42;
            // 
            // SimpleButtonRemove
            // 
            this.SimpleButtonRemove.Enabled = false;
            this.SimpleButtonRemove.Location = new System.Drawing.Point(379, 131);
            this.SimpleButtonRemove.MaximumSize = new System.Drawing.Size(100, 0);
            this.SimpleButtonRemove.Name = "SimpleButtonRemove";
            this.SimpleButtonRemove.Size = new System.Drawing.Size(95, 22);
            this.SimpleButtonRemove.StyleController = this.LayoutControlPage;
            this.SimpleButtonRemove.TabIndex = 7;
            this.SimpleButtonRemove.Text = "&Remove";
            this.SimpleButtonRemove.Click += new System.EventHandler(this.SimpleButtonRemove_Click);
            // 
            // SimpleButtonAdd
            // 
            this.SimpleButtonAdd.Location = new System.Drawing.Point(271, 131);
            this.SimpleButtonAdd.MaximumSize = new System.Drawing.Size(100, 0);
            this.SimpleButtonAdd.Name = "SimpleButtonAdd";
            this.SimpleButtonAdd.Size = new System.Drawing.Size(96, 22);
            this.SimpleButtonAdd.StyleController = this.LayoutControlPage;
            this.SimpleButtonAdd.TabIndex = 6;
            this.SimpleButtonAdd.Text = "&Add";
            this.SimpleButtonAdd.Click += new System.EventHandler(this.SimpleButtonAdd_Click);
            // 
            // ComboBoxEditInstance
            // 
            this.ComboBoxEditInstance.Location = new System.Drawing.Point(300, 63);
            this.ComboBoxEditInstance.Name = "ComboBoxEditInstance";
            this.ComboBoxEditInstance.Properties.AutoComplete = false;
            this.ComboBoxEditInstance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditInstance.Size = new System.Drawing.Size(174, 20);
            this.ComboBoxEditInstance.StyleController = this.LayoutControlPage;
            this.ComboBoxEditInstance.TabIndex = 3;
            this.ComboBoxEditInstance.Enter += new System.EventHandler(this.ComboBoxEditObject_Enter);
            // 
            // ComboBoxEditCounter
            // 
            this.ComboBoxEditCounter.Location = new System.Drawing.Point(60, 63);
            this.ComboBoxEditCounter.Name = "ComboBoxEditCounter";
            this.ComboBoxEditCounter.Properties.AutoComplete = false;
            this.ComboBoxEditCounter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditCounter.Size = new System.Drawing.Size(174, 20);
            this.ComboBoxEditCounter.StyleController = this.LayoutControlPage;
            this.ComboBoxEditCounter.TabIndex = 2;
            this.ComboBoxEditCounter.Enter += new System.EventHandler(this.ComboBoxEditObject_Enter);
            // 
            // ComboBoxEditObject
            // 
            this.ComboBoxEditObject.Location = new System.Drawing.Point(60, 31);
            this.ComboBoxEditObject.Name = "ComboBoxEditObject";
            this.ComboBoxEditObject.Properties.AutoComplete = false;
            this.ComboBoxEditObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditObject.Size = new System.Drawing.Size(414, 20);
            this.ComboBoxEditObject.StyleController = this.LayoutControlPage;
            this.ComboBoxEditObject.TabIndex = 1;
            this.ComboBoxEditObject.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditObject_SelectedIndexChanged);
            this.ComboBoxEditObject.Enter += new System.EventHandler(this.ComboBoxEditObject_Enter);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemCounters,
            this.LayoutControlItemObject,
            this.LayoutControlItemCounter,
            this.LayoutControlItemInstance,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.LayoutControlItemScale,
            this.LayoutControlItemComputer,
            this.layoutControlGroup2,
            this.LayoutControlItemProgress});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(480, 330);
            this.Root.TextVisible = false;
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // LayoutControlItemCounters
            // 
            this.LayoutControlItemCounters.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemCounters.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LayoutControlItemCounters.Control = this.GridControlCounters;
            this.LayoutControlItemCounters.CustomizationFormText = "Counters:";
            this.LayoutControlItemCounters.Location = new System.Drawing.Point(0, 163);
            this.LayoutControlItemCounters.Name = "LayoutControlItemCounters";
            this.LayoutControlItemCounters.Size = new System.Drawing.Size(480, 167);
            this.LayoutControlItemCounters.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemCounters.Text = "Counters:";
            this.LayoutControlItemCounters.TextLocation = DevExpress.Utils.Locations.Top;
            this.LayoutControlItemCounters.TextSize = new System.Drawing.Size(51, 13);
            // 
            // LayoutControlItemObject
            // 
            this.LayoutControlItemObject.Control = this.ComboBoxEditObject;
            this.LayoutControlItemObject.CustomizationFormText = "&Object:";
            this.LayoutControlItemObject.Location = new System.Drawing.Point(0, 25);
            this.LayoutControlItemObject.Name = "LayoutControlItemObject";
            this.LayoutControlItemObject.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlItemObject.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemObject.Text = "&Object:";
            this.LayoutControlItemObject.TextSize = new System.Drawing.Size(51, 13);
            // 
            // LayoutControlItemCounter
            // 
            this.LayoutControlItemCounter.Control = this.ComboBoxEditCounter;
            this.LayoutControlItemCounter.CustomizationFormText = "&Counter:";
            this.LayoutControlItemCounter.Location = new System.Drawing.Point(0, 57);
            this.LayoutControlItemCounter.Name = "LayoutControlItemCounter";
            this.LayoutControlItemCounter.Size = new System.Drawing.Size(240, 32);
            this.LayoutControlItemCounter.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemCounter.Text = "&Counter:";
            this.LayoutControlItemCounter.TextSize = new System.Drawing.Size(51, 13);
            // 
            // LayoutControlItemInstance
            // 
            this.LayoutControlItemInstance.Control = this.ComboBoxEditInstance;
            this.LayoutControlItemInstance.CustomizationFormText = "&Instance:";
            this.LayoutControlItemInstance.Location = new System.Drawing.Point(240, 57);
            this.LayoutControlItemInstance.Name = "LayoutControlItemInstance";
            this.LayoutControlItemInstance.Size = new System.Drawing.Size(240, 32);
            this.LayoutControlItemInstance.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemInstance.Text = "&Instance:";
            this.LayoutControlItemInstance.TextSize = new System.Drawing.Size(51, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.SimpleButtonAdd;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(265, 121);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(108, 42);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 8, 8);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.SimpleButtonRemove;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(373, 121);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(107, 42);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 8, 8);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // LayoutControlItemScale
            // 
            this.LayoutControlItemScale.Control = this.ComboBoxEditScale;
            this.LayoutControlItemScale.CustomizationFormText = "&Scale:";
            this.LayoutControlItemScale.Location = new System.Drawing.Point(0, 89);
            this.LayoutControlItemScale.Name = "LayoutControlItemScale";
            this.LayoutControlItemScale.Size = new System.Drawing.Size(240, 32);
            this.LayoutControlItemScale.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemScale.Text = "&Scale:";
            this.LayoutControlItemScale.TextSize = new System.Drawing.Size(51, 13);
            // 
            // LayoutControlItemComputer
            // 
            this.LayoutControlItemComputer.Control = this.ComboBoxEditMachine;
            this.LayoutControlItemComputer.CustomizationFormText = "&Machine:";
            this.LayoutControlItemComputer.Location = new System.Drawing.Point(240, 89);
            this.LayoutControlItemComputer.Name = "LayoutControlItemComputer";
            this.LayoutControlItemComputer.Size = new System.Drawing.Size(240, 32);
            this.LayoutControlItemComputer.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemComputer.Text = "Co&mputer:";
            this.LayoutControlItemComputer.TextSize = new System.Drawing.Size(51, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 121);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(265, 42);
            // 
            // LayoutControlItemProgress
            // 
            this.LayoutControlItemProgress.Control = this.LabelControlProgress;
            this.LayoutControlItemProgress.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemProgress.CustomizationFormText = " ";
            this.LayoutControlItemProgress.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemProgress.Name = "LayoutControlItemProgress";
            this.LayoutControlItemProgress.Size = new System.Drawing.Size(480, 25);
            this.LayoutControlItemProgress.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemProgress.Text = " ";
            this.LayoutControlItemProgress.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemProgress.TextVisible = false;
            this.LayoutControlItemProgress.TrimClientAreaToControl = false;
            // 
            // CounterConfigPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.LayoutControlPage);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "CounterConfigPage";
            this.Size = new System.Drawing.Size(500, 350);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlCounters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewCounters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEditInline1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCounters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemComputer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemProgress)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl LayoutControlPage;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl GridControlCounters;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewCounters;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonRemove;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonAdd;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditInstance;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditCounter;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditObject;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemInstance;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemCounters;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemObject;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemCounter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnObject;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnCounter;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnInstance;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnColor;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditScale;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemScale;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnScale;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEditInline1;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditMachine;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemComputer;
        private DevExpress.XtraEditors.LabelControl LabelControlProgress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemProgress;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnMachine;
    }
}
