/*
 * Turns a delimited text file into imported objects. ReadTable reads the whole file into memory
 * and parses it into a DataTable of string columns; it reports any failure in a message box and in
 * the plugin log. ReadColumnNames offers those columns as $name$ tokens. ImportRecords builds one
 * object per row, and CreateObject fills each mapped property by replacing the $column$ tokens in
 * its template with that row's cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using LumenWorks.Framework.IO.Csv;
using RoyalDocumentLibrary;
using App.Dashboard;
using App.Ui.Painting;
using Resources;
using App.Resources;
using App.Import.Settings2;
namespace App.Import.Csv
{
	internal class CsvImporter
	{
		/// <summary>
		/// Each column becomes a $-wrapped token in the syntax FindPlaceholders reads, so column
		/// Host gives "$Host$". A failed read gives an empty list.
		/// </summary>
		public static List<string> ReadColumnNames(CsvImportSettings settings)
		{
			List<string> list = new List<string>();
			DataTable dataTable = ReadTable(settings);
			if (dataTable == null)
			{
				return list;
			}
			foreach (DataColumn item in dataTable.Columns)
			{
				list.Add("$" + item + "$");
			}
			return list;
		}

		/// <summary>
		/// Returns null only when the reader cannot be built, for example when the file is missing
		/// or the delimiter is unsupported. A failure while reading records keeps the rows already
		/// added and still returns the table.
		/// </summary>
		public static DataTable ReadTable(CsvImportSettings settings)
		{
			DataTable dataTable = new DataTable();
			DataTable result;
			try
			{
				using (CachedCsvReader cachedCsvReader = new CachedCsvReader(new StringReader(ReadFileText(settings.Path)), false, CsvDelimiterConverter.DelimiterToChar(settings.Delimiter)))
				{
					bool columnsCreated = false;
					int recordIndex = 0;
					try
					{
						while (cachedCsvReader.ReadNextRecord())
						{
							string[] fields = new string[cachedCsvReader.FieldCount];
							// Columns are created from the first record only. With headers they
							// take that record's field texts; without headers they are named col0,
							// col1 and so on, so three fields give col0, col1 and col2.
							if (!columnsCreated)
							{
								if (settings.HasHeaders)
								{
									cachedCsvReader.CopyCurrentRecordTo(fields);
									foreach (string columnName in fields)
									{
										dataTable.Columns.Add(columnName, typeof(string));
									}
									columnsCreated = true;
									// Cells are fetched by record number from the reader's cache
									// rather than from the current record. Setting 1 here makes
									// the header pass read record 1, and each later pass reads one
									// record further on.
									recordIndex = 1;
								}
								else
								{
									for (int j = 0; j < fields.Length; j++)
									{
										dataTable.Columns.Add("col" + j, typeof(string));
									}
									columnsCreated = true;
								}
							}
							DataRow dataRow = dataTable.NewRow();
							for (int k = 0; k < cachedCsvReader.FieldCount; k++)
							{
								string value = cachedCsvReader[recordIndex, k];
								if (value == null)
								{
									value = "";
								}
								dataRow[k] = value;
							}
							dataTable.Rows.Add(dataRow);
							recordIndex++;
						}
					}
					catch (Exception ex)
					{
						MessageBoxHelper.ShowMessageWithIcon(string.Format("{0} {1}", Localizer.Translate("An error occurred."), ex.Message), Localizer.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						PluginManager.Instance.LogPluginEvent(CsvImportPlugin.PluginGuid, null, RoyalLogEntry.Severities.Error, "Import", Localizer.Translate("An error occurred."), string.Empty, ex);
					}
					dataTable.AcceptChanges();
					result = dataTable;
				}
			}
			catch (Exception ex2)
			{
				MessageBoxHelper.ShowMessageWithIcon(string.Format("{0} {1}", Localizer.Translate("An error occurred."), ex2.Message), Localizer.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				PluginManager.Instance.LogPluginEvent(CsvImportPlugin.PluginGuid, null, RoyalLogEntry.Severities.Error, "Import", Localizer.Translate("An error occurred."), string.Empty, ex2);
				result = null;
			}
			return result;
		}

		private static string ReadFileText(string path)
		{
			using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read)))
			{
				return reader.ReadToEnd();
			}
		}

		/// <summary>
		/// Objects are numbered in table order with PositionNr 0, 2, 4 and so on. The folder is
		/// expanded even when reading failed, so settings.Folder must be set.
		/// </summary>
		public static List<RoyalBase> ImportRecords(CsvImportSettings settings)
		{
			List<RoyalBase> list = new List<RoyalBase>();
			DataTable dataTable = ReadTable(settings);
			if (dataTable != null)
			{
				int position = 0;
				foreach (DataRow dataRow in dataTable.Rows)
				{
					RoyalBase royalBase = CreateObject(dataRow, settings);
					royalBase.PositionNr = position;
					list.Add(royalBase);
					position += 2;
				}
			}
			settings.Folder.IsExpanded = true;
			return list;
		}

		/// <summary>
		/// Pairs successive $ signs into tokens that keep both signs, so "$Host$:$Port$" yields
		/// "$Host$" and "$Port$". An unmatched final $ is dropped.
		/// </summary>
		private static List<string> FindPlaceholders(string template)
		{
			List<string> list = new List<string>();
			int index = 0;
			int start = 0;
			bool inPlaceholder = false;
			string text = template;
			for (int i = 0; i < text.Length; i++)
			{
				if (text[i] == '$')
				{
					if (inPlaceholder)
					{
						string item = template.Substring(start, index - start + 1);
						list.Add(item);
						inPlaceholder = false;
					}
					else
					{
						start = index;
						inPlaceholder = true;
					}
				}
				index++;
			}
			return list;
		}

		/// <summary>
		/// Each mapping's Key names a property and its Value is a template. An empty token such as
		/// "$$" stays in the text unchanged. The result is set only when the new object has a
		/// property with exactly that name; otherwise the mapping is ignored.
		/// </summary>
		private static RoyalBase CreateObject(DataRow dataRow, CsvImportSettings settings)
		{
			RoyalBase royalBase = EventHub.Hub.Store.CreateNewRoyalObjectByName(settings.TargetType, true);
			foreach (KeyValuePair<string, string> mapping in settings.ColumnMappings)
			{
				string value = mapping.Value;
				foreach (string placeholder in FindPlaceholders(mapping.Value))
				{
					string columnName = placeholder.Replace("$", "");
					if (!(columnName == string.Empty))
					{
						string newValue = ResolvePlaceholder(dataRow, columnName);
						value = value.Replace(placeholder, newValue);
					}
				}
				if (HasProperty(mapping.Key, royalBase))
				{
					royalBase.SetPropertyValueByName(mapping.Key, value);
				}
			}
			return royalBase;
		}

		/// <summary>
		/// Receives a bare column name with no $, so ExtractPlaceholder returns the whole name and
		/// that name is replaced by the cell. For example, "Host" with the cell "srv1" returns
		/// "srv1", and an unknown column gives "".
		/// </summary>
		private static string ResolvePlaceholder(DataRow dataRow, string text)
		{
			string placeholder = ExtractPlaceholder(text);
			if (placeholder.Length <= 0)
			{
				return text.Replace(placeholder, "");
			}
			string columnValue = "";
			try
			{
				columnValue = string.Concat(dataRow[placeholder]);
			}
			catch (Exception)
			{
			}
			return text.Replace(placeholder, columnValue);
		}

		/// <summary>
		/// Returns the first $...$ span, or the whole text when it has fewer than two $ signs. For
		/// example, "a$b$c" gives "$b$" and "a$b" gives "a$b".
		/// </summary>
		private static string ExtractPlaceholder(string text)
		{
			int start = text.IndexOf("$");
			int end = text.IndexOf("$", start + 1);
			if (end > start)
			{
				return text.Substring(start, end - start + 1);
			}
			return text;
		}

		/// <summary>
		/// Names are compared case-sensitively.
		/// </summary>
		private static bool HasProperty(string propertyName, RoyalBase royalBase)
		{
			return royalBase.GetAllPropertyNames("", false).FindAll((PropertyInfo propertyInfo) => propertyInfo.Name == propertyName).Count > 0;
		}
	}
}
