using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using App.Web.Pages;
namespace gallelia.DradaVik.Plugins.Import.CSVFile
{

	public partial class CSVImportMappingItemDefinition : XtraUserControl
	{
		private IContainer components = null;

		private ComboBoxEdit ComboBoxEditCSVValue;

		private TableLayoutPanel TableLayoutPanelMapper;

		private PictureEdit PictureEditRemove;

		private ComboBoxEdit ComboBoxEditSource;

		protected void ReleaseResources(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComboBoxEditCSVValue = new ComboBoxEdit();
			TableLayoutPanelMapper = new TableLayoutPanel();
			PictureEditRemove = new PictureEdit();
			ComboBoxEditSource = new ComboBoxEdit();
			((ISupportInitialize)ComboBoxEditCSVValue.Properties).BeginInit();
			TableLayoutPanelMapper.SuspendLayout();
			((ISupportInitialize)PictureEditRemove.Properties).BeginInit();
			((ISupportInitialize)ComboBoxEditSource.Properties).BeginInit();
			SuspendLayout();
			// 
			// ComboBoxEditCSVValue
			// 
			ComboBoxEditCSVValue.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			ComboBoxEditCSVValue.Location = new Point(154, 7);
			ComboBoxEditCSVValue.Name = "ComboBoxEditCSVValue";
			ComboBoxEditCSVValue.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			ComboBoxEditCSVValue.Size = new Size(145, 20);
			ComboBoxEditCSVValue.TabIndex = 1;
			// 
			// TableLayoutPanelMapper
			// 
			TableLayoutPanelMapper.BackColor = Color.Transparent;
			TableLayoutPanelMapper.ColumnCount = 3;
			TableLayoutPanelMapper.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			TableLayoutPanelMapper.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			TableLayoutPanelMapper.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24f));
			TableLayoutPanelMapper.Controls.Add(ComboBoxEditCSVValue, 1, 0);
			TableLayoutPanelMapper.Controls.Add(PictureEditRemove, 2, 0);
			TableLayoutPanelMapper.Controls.Add(ComboBoxEditSource, 0, 0);
			TableLayoutPanelMapper.Dock = DockStyle.Fill;
			TableLayoutPanelMapper.Location = new Point(0, 0);
			TableLayoutPanelMapper.Name = "TableLayoutPanelMapper";
			TableLayoutPanelMapper.RowCount = 1;
			TableLayoutPanelMapper.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			TableLayoutPanelMapper.Size = new Size(326, 34);
			TableLayoutPanelMapper.TabIndex = 0;
			// 
			// PictureEditRemove
			// 
			PictureEditRemove.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			PictureEditRemove.EditValue = ResourceCatalog.ButtonDeleteTiny_8x8;
			PictureEditRemove.Location = new Point(305, 6);
			PictureEditRemove.Name = "PictureEditRemove";
			PictureEditRemove.Properties.Appearance.BackColor = Color.Transparent;
			PictureEditRemove.Properties.Appearance.Options.UseBackColor = true;
			PictureEditRemove.Properties.BorderStyle = BorderStyles.NoBorder;
			PictureEditRemove.Size = new Size(18, 22);
			PictureEditRemove.TabIndex = 2;
			PictureEditRemove.Click += new System.EventHandler(PictureEditRemove_Click);
			// 
			// ComboBoxEditSource
			// 
			ComboBoxEditSource.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			ComboBoxEditSource.Location = new Point(3, 7);
			ComboBoxEditSource.Name = "ComboBoxEditSource";
			ComboBoxEditSource.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			ComboBoxEditSource.Size = new Size(145, 20);
			ComboBoxEditSource.TabIndex = 0;
			// 
			// CSVImportMappingItemDefinition
			// 
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(TableLayoutPanelMapper);
			Name = "CSVImportMappingItemDefinition";
			Size = new Size(326, 34);
			((ISupportInitialize)ComboBoxEditCSVValue.Properties).EndInit();
			TableLayoutPanelMapper.ResumeLayout(false);
			((ISupportInitialize)PictureEditRemove.Properties).EndInit();
			((ISupportInitialize)ComboBoxEditSource.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
