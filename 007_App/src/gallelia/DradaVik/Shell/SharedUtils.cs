using System;
using System.Data;
using CytaTro.Utils;

namespace CytaTro.Server.RoyalServer
{
	/// <summary>
	/// Reads the result tables of management module responses.
	/// </summary>
	public static class SharedUtils
	{
		public static RUDataTable GetResultTable(string responseData)
		{
			var table = RUSerialization.Deserialize<RUDataTable>(responseData);
			table.Rows.Table = table;
			return table;
		}

		/// <summary>
		/// All result tables of the response in one DataTable (columns of the first table), or
		/// null when the response holds no table.
		/// </summary>
		public static DataTable GetMergedResultTables(RoyalServerResponse response)
		{
			DataTable dataTable = null;
			foreach (var serviceResponse in response.ServiceResponses)
			{
				var table = GetResultTable(serviceResponse.ResponseData);
				if (dataTable == null)
				{
					dataTable = new DataTable(table.Name);
					foreach (var column in table.Columns)
					{
						var dataColumn = dataTable.Columns.Add(column.Name, column.ColumnType?.type ?? typeof(string));
						dataColumn.Caption = column.Caption;
						dataColumn.AllowDBNull = true;
						dataColumn.ColumnMapping = column.Visible ? MappingType.Element : MappingType.Hidden;
					}
				}
				foreach (RUDataRow row in table.Rows)
				{
					var dataRow = dataTable.NewRow();
					for (int i = 0; i < table.Columns.Count && i < row.Values.Count; i++)
					{
						if (dataTable.Columns.Contains(table.Columns[i].Name))
						{
							dataRow[table.Columns[i].Name] = row.Values[i] ?? DBNull.Value;
						}
					}
					dataTable.Rows.Add(dataRow);
				}
			}
			return dataTable;
		}

		/// <summary>
		/// The Name/Value rows of the response's "Metadata" tables, in which a module reports back
		/// request parameters it settled (UseCredentials, NamespaceVersion); empty when there are none.
		/// </summary>
		public static DataTable GetMergedMetadataTables(RoyalServerResponse response)
		{
			var dataTable = new DataTable("Metadata");
			dataTable.Columns.Add("Name");
			dataTable.Columns.Add("Value");
			foreach (var serviceResponse in response.ServiceResponses)
			{
				var table = GetResultTable(serviceResponse.ResponseData);
				if (table.Name != "Metadata")
				{
					continue;
				}
				foreach (RUDataRow row in table.Rows)
				{
					if (row.Values.Count >= 2)
					{
						dataTable.Rows.Add(Convert.ToString(row.Values[0]), Convert.ToString(row.Values[1]));
					}
				}
			}
			return dataTable;
		}

		public static bool FindIfCredentialsUsed(DataTable metadata)
		{
			bool used;
			return bool.TryParse(FindMetadataValue(metadata, "UseCredentials"), out used) && used;
		}

		public static int FindHyperVNamespaceVersion(DataTable metadata)
		{
			int version;
			return int.TryParse(FindMetadataValue(metadata, "NamespaceVersion"), out version) ? version : 0;
		}

		private static string FindMetadataValue(DataTable metadata, string name)
		{
			foreach (DataRow row in metadata.Rows)
			{
				if (string.Equals(row["Name"] as string, name, StringComparison.OrdinalIgnoreCase))
				{
					return row["Value"] as string;
				}
			}
			return null;
		}
	}
}
