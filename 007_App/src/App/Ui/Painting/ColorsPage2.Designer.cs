using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Pages;
using App.Vnc.Pages;
using App.Web.Pages;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Localization;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using Resources;

namespace App.Ui.Painting
{
	internal class ColorsPage2 : gallelia.DradaVik.Shell.PropertyPageBase
	{
		public ColorsPage2()
		{
			this.InitializeComponent();
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			this.emptySpaceItem1.Image = PageImages.PageColors_48x48;
			this.emptySpaceItem1.Text = Localizer.Translate("Configure the chart appearance and colors used for the performance view.");
			this.appearanceNames.Add("Default", Localizer.Translate("Default"));
			this.appearanceNames.Add("Chameleon", Localizer.Translate("Chameleon"));
			this.appearanceNames.Add("Dark", Localizer.Translate("Dark"));
			this.appearanceNames.Add("Dark Flat", Localizer.Translate("Dark Flat"));
			this.appearanceNames.Add("Gray", Localizer.Translate("Gray"));
			this.appearanceNames.Add("In A Fog", Localizer.Translate("In A Fog"));
			this.appearanceNames.Add("Light", Localizer.Translate("Light"));
			this.appearanceNames.Add("Nature Colors", Localizer.Translate("Nature Colors"));
			this.appearanceNames.Add("Northern Lights", Localizer.Translate("Northern Lights"));
			this.appearanceNames.Add("Pastel Kit", Localizer.Translate("Pastel Kit"));
			this.appearanceNames.Add("Terracotta Pie", Localizer.Translate("Terracotta Pie"));
			this.appearanceNames.Add("The Trees", Localizer.Translate("The Trees"));
			this.LayoutControlItemAppearanceName.Text = Localizer.Translate("&Appearance").AppendColon();
			this.ComboBoxEditColorScheme.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Appearance").StripAccelerator(), Localizer.Translate("Choose a pre-defined color scheme for the chart."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			this.ComboBoxEditColorScheme.Properties.Items.Clear();
			this.ComboBoxEditColorScheme.Properties.Items.AddRange(new object[]
			{
				Localizer.Translate("Default"),
				Localizer.Translate("Chameleon"),
				Localizer.Translate("Dark"),
				Localizer.Translate("Dark Flat"),
				Localizer.Translate("Gray"),
				Localizer.Translate("In A Fog"),
				Localizer.Translate("Light"),
				Localizer.Translate("Nature Colors"),
				Localizer.Translate("Northern Lights"),
				Localizer.Translate("Pastel Kit"),
				Localizer.Translate("Terracotta Pie"),
				Localizer.Translate("The Trees")
			});
			this.LayoutControlItem0NormalBlack.Text = Localizer.Translate("Chart Background Color &1").AppendColon();
			this.ButtonEditColor1.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Chart Background Color &1").StripAccelerator(), Localizer.Translate("You can set a vertical gradient as chart background. Specify the background color 1 for the gradient."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			this.LayoutControlItem1NormalRed.Text = Localizer.Translate("Chart Background Color &2").AppendColon();
			this.ButtonEditColor2.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Chart Background Color &2").StripAccelerator(), Localizer.Translate("You can set a vertical gradient as chart background. Specify the background color 2 for the gradient."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			this.LayoutControlItem2NormalGreen.Text = Localizer.Translate("&Time Bar Color").AppendColon();
			this.ButtonEditTimeBarColor.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Time Bar Color").StripAccelerator(), Localizer.Translate("Specify the color for the time bar."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The time bar is only shown when the chart is configured to use the wrap scroll mode."), "");
		}

		public static ColorsPage2 Create()
		{
			return new ColorsPage2();
		}

		public static string GetPageTitle()
		{
			return Localizer.Translate("Colors");
		}

		public static Image GetPageIcon()
		{
			return PageImages.PageColors_16x16;
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			base.AddOverride("AppearanceName", "&Appearance", "AppearanceName", false);
			base.AddOverride("ChartBackground1", "Chart Background Color &1", "ChartBackground1", false);
			base.AddOverride("ChartBackground2", "Chart Background Color &2", "ChartBackground2", false);
			base.AddOverride("TimeBarColor", "&Time Bar Color", "TimeBarColor", true);
			if (!(dataObject is RoyalPerformanceConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalPerformanceConnection\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			RoyalPerformanceConnection royalPerformanceConnection = (RoyalPerformanceConnection)dataObject;
			string text;
			if (!this.appearanceNames.TryGetValue(royalPerformanceConnection.AppearanceName, out text))
			{
				text = "Default";
			}
			this.ComboBoxEditColorScheme.Text = text;
			this.ButtonEditColor1.Text = royalPerformanceConnection.ChartBackground1;
			this.ButtonEditColor2.Text = royalPerformanceConnection.ChartBackground2;
			this.ButtonEditTimeBarColor.Text = royalPerformanceConnection.TimeBarColor;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			if (!(dataObject is RoyalPerformanceConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalPerformanceConnection\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			RoyalPerformanceConnection royalPerformanceConnection = (RoyalPerformanceConnection)dataObject;
			string appearanceName = "Default";
			foreach (KeyValuePair<string, string> keyValuePair in this.appearanceNames)
			{
				if (keyValuePair.Value == this.ComboBoxEditColorScheme.Text)
				{
					appearanceName = keyValuePair.Key;
					break;
				}
			}
			royalPerformanceConnection.AppearanceName = appearanceName;
			royalPerformanceConnection.ChartBackground1 = this.ButtonEditColor1.Text;
			royalPerformanceConnection.ChartBackground2 = this.ButtonEditColor2.Text;
			royalPerformanceConnection.TimeBarColor = this.ButtonEditTimeBarColor.Text;
		}

		private void ButtonEditColor1_EditValueChanged(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.ButtonEdit buttonEdit = (DevExpress.XtraEditors.ButtonEdit)sender;
			buttonEdit.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
			buttonEdit.Properties.Buttons[0].EnableImageTransparency = false;
			buttonEdit.Properties.Buttons[0].Image = ImageHelper.CreateColorIconFromHtml(buttonEdit.Text, Color.Empty);
		}

		private void ButtonEditColor1_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			this.colorPickTarget = (DevExpress.XtraEditors.ButtonEdit)sender;
			Point point = base.PointToScreen(new Point(this.colorPickTarget.Location.X, this.colorPickTarget.Location.Y + this.colorPickTarget.Height));
			this.ColorPickEditPopupControlContainerMain.ShowPopup(this.barManager_1, point);
		}

		private void ColorPickEditPopupControlContainerMain_ResultColorChanged(object sender, DevExpress.XtraBars.ColorPick.Popup.ColorChangedEventArgs e)
		{
			if (e.Color.IsKnownColor && e.Color.Name == "Black")
			{
				this.colorPickTarget.Text = ((this.colorPickTarget == this.ButtonEditColor1) ? "#DDDDDD" : "#F5F5F5");
				return;
			}
			this.colorPickTarget.Text = "{0}".FormatWith(new object[]
			{
				gallelia.DradaVik.StringExtensions.ToHtmlColor(e.Color)
			});
		}

		private void ColorPickEditPopupControlContainerMain_Popup(object sender, EventArgs e)
		{
		}

		protected override void OnOverrideChanged(BulkEditEventArgs args)
		{
			base.OnOverrideChanged(args);
			string id;
			if ((id = args.Override.Id) != null)
			{
				if (!(id == "AppearanceName"))
				{
					if (!(id == "ChartBackground1"))
					{
						if (!(id == "ChartBackground2"))
						{
							if (!(id == "TimeBarColor"))
							{
								return;
							}
							this.ButtonEditTimeBarColor.Enabled = args.Override.Checked;
						}
						else
						{
							this.ButtonEditColor2.Enabled = args.Override.Checked;
						}
					}
					else
					{
						this.ButtonEditColor1.Enabled = args.Override.Checked;
					}
				}
				else
				{
					this.ComboBoxEditColorScheme.Enabled = args.Override.Checked;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.icontainer_1 != null)
			{
				this.icontainer_1.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.icontainer_1 = new Container();
			this.LayoutControlMain = new LayoutControl();
			this.ColorPickEditPopupControlContainerMain = new ns5.ColorPickEditPopupControlContainer();
			this.barManager_1 = new BarManager(this.icontainer_1);
			this.barDockControl_4 = new BarDockControl();
			this.barDockControl_5 = new BarDockControl();
			this.barDockControl_6 = new BarDockControl();
			this.barDockControl_7 = new BarDockControl();
			this.ButtonEditTimeBarColor = new ButtonEdit();
			this.ButtonEditColor2 = new ButtonEdit();
			this.ButtonEditColor1 = new ButtonEdit();
			this.ComboBoxEditColorScheme = new ComboBoxEdit();
			this.Root = new LayoutControlGroup();
			this.LayoutControlGroupDashboard = new LayoutControlGroup();
			this.LayoutControlItemAppearanceName = new LayoutControlItem();
			this.LayoutControlItem0NormalBlack = new LayoutControlItem();
			this.LayoutControlItem1NormalRed = new LayoutControlItem();
			this.LayoutControlItem2NormalGreen = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)this.LayoutControlMain).BeginInit();
			this.LayoutControlMain.SuspendLayout();
			((ISupportInitialize)this.ColorPickEditPopupControlContainerMain).BeginInit();
			((ISupportInitialize)this.barManager_1).BeginInit();
			((ISupportInitialize)this.ButtonEditTimeBarColor.Properties).BeginInit();
			((ISupportInitialize)this.ButtonEditColor2.Properties).BeginInit();
			((ISupportInitialize)this.ButtonEditColor1.Properties).BeginInit();
			((ISupportInitialize)this.ComboBoxEditColorScheme.Properties).BeginInit();
			((ISupportInitialize)this.Root).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupDashboard).BeginInit();
			((ISupportInitialize)this.LayoutControlItemAppearanceName).BeginInit();
			((ISupportInitialize)this.LayoutControlItem0NormalBlack).BeginInit();
			((ISupportInitialize)this.LayoutControlItem1NormalRed).BeginInit();
			((ISupportInitialize)this.LayoutControlItem2NormalGreen).BeginInit();
			((ISupportInitialize)this.emptySpaceItem1).BeginInit();
			base.SuspendLayout();
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.ColorPickEditPopupControlContainerMain);
			this.LayoutControlMain.Controls.Add(this.ButtonEditTimeBarColor);
			this.LayoutControlMain.Controls.Add(this.ButtonEditColor2);
			this.LayoutControlMain.Controls.Add(this.ButtonEditColor1);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditColorScheme);
			this.LayoutControlMain.Dock = DockStyle.Fill;
			this.LayoutControlMain.Location = new Point(0, 0);
			this.LayoutControlMain.Margin = new Padding(41, 19, 41, 19);
			this.LayoutControlMain.Name = "LayoutControlMain";
			this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(813, 101, 250, 350));
			this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlMain.Root = this.Root;
			this.LayoutControlMain.Size = new Size(500, 340);
			this.LayoutControlMain.TabIndex = 0;
			this.LayoutControlMain.Text = "layoutControl1";
			this.ColorPickEditPopupControlContainerMain.AutomaticColor = Color.Black;
			this.ColorPickEditPopupControlContainerMain.AutomaticColorButtonCaption = "Automatic";
			this.ColorPickEditPopupControlContainerMain.BorderStyle = BorderStyles.NoBorder;
			this.ColorPickEditPopupControlContainerMain.Location = new Point(2702, 1645);
			this.ColorPickEditPopupControlContainerMain.Manager = this.barManager_1;
			this.ColorPickEditPopupControlContainerMain.Margin = new Padding(41, 19, 41, 19);
			this.ColorPickEditPopupControlContainerMain.Name = "ColorPickEditPopupControlContainerMain";
			this.ColorPickEditPopupControlContainerMain.ResultColor = Color.Empty;
			this.ColorPickEditPopupControlContainerMain.Size = new Size(268, 245);
			this.ColorPickEditPopupControlContainerMain.TabIndex = 5;
			this.ColorPickEditPopupControlContainerMain.TabVisible = false;
			this.ColorPickEditPopupControlContainerMain.Visible = false;
			this.ColorPickEditPopupControlContainerMain.ResultColorChanged += this.ColorPickEditPopupControlContainerMain_ResultColorChanged;
			this.ColorPickEditPopupControlContainerMain.Popup += this.ColorPickEditPopupControlContainerMain_Popup;
			this.barManager_1.DockControls.Add(this.barDockControl_4);
			this.barManager_1.DockControls.Add(this.barDockControl_5);
			this.barManager_1.DockControls.Add(this.barDockControl_6);
			this.barManager_1.DockControls.Add(this.barDockControl_7);
			this.barManager_1.Form = this;
			this.barManager_1.MaxItemId = 0;
			this.barDockControl_4.CausesValidation = false;
			this.barDockControl_4.Dock = DockStyle.Top;
			this.barDockControl_4.Location = new Point(0, 0);
			this.barDockControl_4.Margin = new Padding(41, 19, 41, 19);
			this.barDockControl_4.Size = new Size(500, 0);
			this.barDockControl_5.CausesValidation = false;
			this.barDockControl_5.Dock = DockStyle.Bottom;
			this.barDockControl_5.Location = new Point(0, 340);
			this.barDockControl_5.Margin = new Padding(41, 19, 41, 19);
			this.barDockControl_5.Size = new Size(500, 0);
			this.barDockControl_6.CausesValidation = false;
			this.barDockControl_6.Dock = DockStyle.Left;
			this.barDockControl_6.Location = new Point(0, 0);
			this.barDockControl_6.Margin = new Padding(41, 19, 41, 19);
			this.barDockControl_6.Size = new Size(0, 340);
			this.barDockControl_7.CausesValidation = false;
			this.barDockControl_7.Dock = DockStyle.Right;
			this.barDockControl_7.Location = new Point(500, 0);
			this.barDockControl_7.Margin = new Padding(41, 19, 41, 19);
			this.barDockControl_7.Size = new Size(0, 340);
			this.ButtonEditTimeBarColor.Location = new Point(196, 166);
			this.ButtonEditTimeBarColor.MaximumSize = new Size(100, 0);
			this.ButtonEditTimeBarColor.Name = "ButtonEditTimeBarColor";
			this.ButtonEditTimeBarColor.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Glyph)
			});
			this.ButtonEditTimeBarColor.Size = new Size(100, 20);
			this.ButtonEditTimeBarColor.StyleController = this.LayoutControlMain;
			this.ButtonEditTimeBarColor.TabIndex = 4;
			this.ButtonEditTimeBarColor.ButtonClick += this.ButtonEditColor1_ButtonClick;
			this.ButtonEditTimeBarColor.EditValueChanged += this.ButtonEditColor1_EditValueChanged;
			this.ButtonEditColor2.Location = new Point(196, 134);
			this.ButtonEditColor2.MaximumSize = new Size(100, 0);
			this.ButtonEditColor2.Name = "ButtonEditColor2";
			this.ButtonEditColor2.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Glyph)
			});
			this.ButtonEditColor2.Size = new Size(100, 20);
			this.ButtonEditColor2.StyleController = this.LayoutControlMain;
			this.ButtonEditColor2.TabIndex = 3;
			this.ButtonEditColor2.ButtonClick += this.ButtonEditColor1_ButtonClick;
			this.ButtonEditColor2.EditValueChanged += this.ButtonEditColor1_EditValueChanged;
			this.ButtonEditColor1.AllowDrop = true;
			this.ButtonEditColor1.Location = new Point(196, 102);
			this.ButtonEditColor1.MaximumSize = new Size(100, 0);
			this.ButtonEditColor1.Name = "ButtonEditColor1";
			this.ButtonEditColor1.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Glyph)
			});
			this.ButtonEditColor1.Size = new Size(100, 20);
			this.ButtonEditColor1.StyleController = this.LayoutControlMain;
			this.ButtonEditColor1.TabIndex = 2;
			this.ButtonEditColor1.ButtonClick += this.ButtonEditColor1_ButtonClick;
			this.ButtonEditColor1.EditValueChanged += this.ButtonEditColor1_EditValueChanged;
			this.ComboBoxEditColorScheme.Location = new Point(196, 70);
			this.ComboBoxEditColorScheme.MaximumSize = new Size(1646, 0);
			this.ComboBoxEditColorScheme.Name = "ComboBoxEditColorScheme";
			this.ComboBoxEditColorScheme.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditColorScheme.Properties.Items.AddRange(new object[]
			{
				"Default",
				"Chameleon",
				"Dark",
				"Dark Flat",
				"Gray",
				"In A Fog",
				"Light",
				"Nature Colors",
				"Northern Lights",
				"Pastel Kit",
				"Terracotta Pie",
				"The Trees"
			});
			this.ComboBoxEditColorScheme.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.ComboBoxEditColorScheme.Size = new Size(238, 20);
			this.ComboBoxEditColorScheme.StyleController = this.LayoutControlMain;
			this.ComboBoxEditColorScheme.TabIndex = 1;
			this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
			this.Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlGroupDashboard
			});
			this.Root.Location = new Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new Size(500, 340);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			this.LayoutControlGroupDashboard.CustomizationFormText = "layoutControlGroup2";
			this.LayoutControlGroupDashboard.GroupBordersVisible = false;
			this.LayoutControlGroupDashboard.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemAppearanceName,
				this.LayoutControlItem0NormalBlack,
				this.LayoutControlItem1NormalRed,
				this.LayoutControlItem2NormalGreen,
				this.emptySpaceItem1
			});
			this.LayoutControlGroupDashboard.Location = new Point(0, 0);
			this.LayoutControlGroupDashboard.Name = "LayoutControlGroupDashboard";
			this.LayoutControlGroupDashboard.Size = new Size(500, 340);
			this.LayoutControlGroupDashboard.Text = "Web Page Preview";
			this.LayoutControlItemAppearanceName.Control = this.ComboBoxEditColorScheme;
			this.LayoutControlItemAppearanceName.CustomizationFormText = "&Color Scheme:";
			this.LayoutControlItemAppearanceName.Location = new Point(0, 64);
			this.LayoutControlItemAppearanceName.Name = "LayoutControlItemAppearanceName";
			this.LayoutControlItemAppearanceName.Size = new Size(500, 32);
			this.LayoutControlItemAppearanceName.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
			this.LayoutControlItemAppearanceName.Text = "&Appearance:";
			this.LayoutControlItemAppearanceName.TextSize = new Size(127, 13);
			this.LayoutControlItem0NormalBlack.Control = this.ButtonEditColor1;
			this.LayoutControlItem0NormalBlack.CustomizationFormText = "&Black:";
			this.LayoutControlItem0NormalBlack.Location = new Point(0, 96);
			this.LayoutControlItem0NormalBlack.Name = "LayoutControlItem0NormalBlack";
			this.LayoutControlItem0NormalBlack.Size = new Size(500, 32);
			this.LayoutControlItem0NormalBlack.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
			this.LayoutControlItem0NormalBlack.Text = "Chart Background Color &1:";
			this.LayoutControlItem0NormalBlack.TextSize = new Size(127, 13);
			this.LayoutControlItem1NormalRed.Control = this.ButtonEditColor2;
			this.LayoutControlItem1NormalRed.CustomizationFormText = "&Red:";
			this.LayoutControlItem1NormalRed.Location = new Point(0, 128);
			this.LayoutControlItem1NormalRed.Name = "LayoutControlItem1NormalRed";
			this.LayoutControlItem1NormalRed.Size = new Size(500, 32);
			this.LayoutControlItem1NormalRed.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
			this.LayoutControlItem1NormalRed.Text = "Chart Background Color &2:";
			this.LayoutControlItem1NormalRed.TextSize = new Size(127, 13);
			this.LayoutControlItem2NormalGreen.Control = this.ButtonEditTimeBarColor;
			this.LayoutControlItem2NormalGreen.CustomizationFormText = "&Green:";
			this.LayoutControlItem2NormalGreen.Location = new Point(0, 160);
			this.LayoutControlItem2NormalGreen.Name = "LayoutControlItem2NormalGreen";
			this.LayoutControlItem2NormalGreen.Size = new Size(500, 180);
			this.LayoutControlItem2NormalGreen.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
			this.LayoutControlItem2NormalGreen.Text = "&Time Bar Color:";
			this.LayoutControlItem2NormalGreen.TextSize = new Size(127, 13);
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.AllowHtmlStringInCaption = true;
			this.emptySpaceItem1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.emptySpaceItem1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
			this.emptySpaceItem1.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.NoWrap;
			this.emptySpaceItem1.CustomizationFormText = "Configure the chart appearance and colors used for the  Performance View.";
			this.emptySpaceItem1.ImageToTextDistance = 10;
			this.emptySpaceItem1.Location = new Point(0, 0);
			this.emptySpaceItem1.MaxSize = new Size(0, 64);
			this.emptySpaceItem1.MinSize = new Size(231, 64);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new Size(500, 64);
			this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			this.emptySpaceItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.emptySpaceItem1.Text = "Configure the chart appearance and colors used for the  Performance View.";
			this.emptySpaceItem1.TextSize = new Size(127, 0);
			this.emptySpaceItem1.TextVisible = true;
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlMain);
			base.Controls.Add(this.barDockControl_6);
			base.Controls.Add(this.barDockControl_7);
			base.Controls.Add(this.barDockControl_5);
			base.Controls.Add(this.barDockControl_4);
			this.MinimumSize = new Size(0, 0);
			base.Name = "ColorsPage";
			base.Controls.SetChildIndex(this.barDockControl_4, 0);
			base.Controls.SetChildIndex(this.barDockControl_5, 0);
			base.Controls.SetChildIndex(this.barDockControl_7, 0);
			base.Controls.SetChildIndex(this.barDockControl_6, 0);
			base.Controls.SetChildIndex(this.LayoutControlMain, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)this.LayoutControlMain).EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			((ISupportInitialize)this.ColorPickEditPopupControlContainerMain).EndInit();
			((ISupportInitialize)this.barManager_1).EndInit();
			((ISupportInitialize)this.ButtonEditTimeBarColor.Properties).EndInit();
			((ISupportInitialize)this.ButtonEditColor2.Properties).EndInit();
			((ISupportInitialize)this.ButtonEditColor1.Properties).EndInit();
			((ISupportInitialize)this.ComboBoxEditColorScheme.Properties).EndInit();
			((ISupportInitialize)this.Root).EndInit();
			((ISupportInitialize)this.LayoutControlGroupDashboard).EndInit();
			((ISupportInitialize)this.LayoutControlItemAppearanceName).EndInit();
			((ISupportInitialize)this.LayoutControlItem0NormalBlack).EndInit();
			((ISupportInitialize)this.LayoutControlItem1NormalRed).EndInit();
			((ISupportInitialize)this.LayoutControlItem2NormalGreen).EndInit();
			((ISupportInitialize)this.emptySpaceItem1).EndInit();
			base.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.ButtonEdit colorPickTarget;

		private const string ControlIdAppearanceName = "AppearanceName";

		private const string ControlIdChartBackground1 = "ChartBackground1";

		private const string ControlIdChartBackground2 = "ChartBackground2";

		private const string ControlIdTimeBarColor = "TimeBarColor";

		private IContainer icontainer_1;

		private LayoutControl LayoutControlMain;

		private ns5.ColorPickEditPopupControlContainer ColorPickEditPopupControlContainerMain;

		private ButtonEdit ButtonEditTimeBarColor;

		private ButtonEdit ButtonEditColor2;

		private ButtonEdit ButtonEditColor1;

		private ComboBoxEdit ComboBoxEditColorScheme;

		private LayoutControlGroup Root;

		private LayoutControlGroup LayoutControlGroupDashboard;

		private LayoutControlItem LayoutControlItemAppearanceName;

		private LayoutControlItem LayoutControlItem0NormalBlack;

		private LayoutControlItem LayoutControlItem1NormalRed;

		private LayoutControlItem LayoutControlItem2NormalGreen;

		private BarManager barManager_1;

		private BarDockControl barDockControl_4;

		private BarDockControl barDockControl_5;

		private BarDockControl barDockControl_6;

		private BarDockControl barDockControl_7;

		private EmptySpaceItem emptySpaceItem1;

		private readonly Dictionary<string, string> appearanceNames = new Dictionary<string, string>();
	}
}
