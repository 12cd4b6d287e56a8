/*
 * One row of a CSV mapping editor: a property picked from the plugin's import fields for a target
 * type, a CSV value picked from supplied options, and a remove button that raises RemoveClicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace gallelia.DradaVik.Plugins.Import.CSVFile
{
	public partial class CSVImportMappingItemDefinition : XtraUserControl
	{
		private List<string> sourceItems;

		/// <summary>
		/// The getter calls ToString on EditValue directly, so a value must be selected before
		/// reading.
		/// </summary>
		public string RoyalPropertyName
		{
			get
			{
				return ComboBoxEditSource.EditValue.ToString();
			}
			set
			{
				ComboBoxEditSource.EditValue = value;
			}
		}

		public string CsvCalue
		{
			get
			{
				return ComboBoxEditCSVValue.EditValue.ToString();
			}
			set
			{
				ComboBoxEditCSVValue.EditValue = value;
			}
		}

		/// <summary>
		/// Starts with an empty handler, so raising it needs no null check.
		/// </summary>
		public event EventHandler<EventArgs> RemoveClicked = delegate {};

		public CSVImportMappingItemDefinition()
		{
			InitializeComponent();
			sourceItems = new List<string>();
		}

		/// <summary>
		/// CSV options are appended to any already present, while property options are replaced.
		/// Clearing the old list first also empties any list that GetSourceItems returned earlier.
		/// </summary>
		public void LoadOptions(string targetTypeName, List<string> csvValues)
		{
			foreach (string item in csvValues)
			{
				ComboBoxEditCSVValue.Properties.Items.Add(item);
			}
			sourceItems.Clear();
			sourceItems = PluginManager.Instance.GetImportFields(targetTypeName);
			ComboBoxEditSource.Properties.Items.Clear();
			ComboBoxEditSource.Properties.Items.AddRange(sourceItems.ToArray());
		}

		public List<string> GetSourceItems()
		{
			return sourceItems;
		}

		private void PictureEditRemove_Click(object sender, EventArgs e)
		{
			RemoveClicked(this, new EventArgs());
		}
	}
}
