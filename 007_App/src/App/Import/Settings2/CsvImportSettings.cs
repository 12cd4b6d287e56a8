/*
 * Holds the options for one CSV import: the file path, delimiter, header flag, target object type,
 * destination folder and the list of property-to-template mappings. The constructor sets defaults,
 * and ToSummary renders all of it as one line of text.
 */
using System.Collections.Generic;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Plugins.Import.CSVFile;
namespace App.Import.Settings2
{
	internal class CsvImportSettings
	{
		private RoyalFolder folder;

		private CSVImportDelimiters delimiter;

		private bool includeSubfolders;

		private bool hasHeaders;

		private bool includePasswords;

		private string path;

		private string targetType;

		/// <summary>
		/// Key is a property name of the target type and Value is a template with $column$ tokens.
		/// Duplicate keys are applied in list order, so the last one wins.
		/// </summary>
		private List<KeyValuePair<string, string>> columnMappings;

		public RoyalFolder Folder
		{
			get
			{
				return folder;
			}
			set
			{
				folder = value;
			}
		}

		public CSVImportDelimiters Delimiter
		{
			get
			{
				return delimiter;
			}
			set
			{
				delimiter = value;
			}
		}

		public bool IncludeSubfolders
		{
			get
			{
				return includeSubfolders;
			}
			set
			{
				includeSubfolders = value;
			}
		}

		public bool HasHeaders
		{
			get
			{
				return hasHeaders;
			}
			set
			{
				hasHeaders = value;
			}
		}

		public bool IncludePasswords
		{
			get
			{
				return includePasswords;
			}
			set
			{
				includePasswords = value;
			}
		}

		public string Path
		{
			get
			{
				return path;
			}
			set
			{
				path = value;
			}
		}

		public string TargetType
		{
			get
			{
				return targetType;
			}
			set
			{
				targetType = value;
			}
		}

		public List<KeyValuePair<string, string>> ColumnMappings
		{
			get
			{
				return columnMappings;
			}
			set
			{
				columnMappings = value;
			}
		}

		/// <summary>
		/// The defaults are a comma delimiter, the first row treated as headers, subfolders
		/// included and an empty mapping list that callers can fill straight away.
		/// </summary>
		public CsvImportSettings()
		{
			ColumnMappings = new List<KeyValuePair<string, string>>();
			Delimiter = CSVImportDelimiters.Comma;
			HasHeaders = true;
			IncludeSubfolders = true;
		}

		/// <summary>
		/// Mappings are appended directly after the header part with no separator, for example
		/// "...Delimiter=Comma" followed by "ColumnMapping: {Name-&gt;$Host$},".
		/// </summary>
		public string ToSummary()
		{
			string text = "";
			text += string.Format("Path: {0}, TargetType={1}, HasHeaders={2}, Delimiter={3}", new object[]
			{
				Path,
				TargetType,
				HasHeaders,
				Delimiter
			});
			foreach (KeyValuePair<string, string> current in ColumnMappings)
			{
				text = string.Concat(new string[]
				{
					text,
					"ColumnMapping: {",
					current.Key,
					"->",
					current.Value,
					"},"
				});
			}
			return text;
		}
	}
}
