/*
 * Converts between the three supported delimiters, their display text and the character handed to
 * the CSV reader. Tab appears as "<TAB>" in text but is read as '\t'. Any other text or enum value
 * throws NotImplementedException.
 */
using System;
using gallelia.DradaVik.Plugins.Import.CSVFile;
namespace App.Resources
{
	internal class CsvDelimiterConverter
	{
		/// <summary>
		/// This is the inverse of DelimiterToString. Matching is exact, so " , " or "tab" throw.
		/// </summary>
		public static CSVImportDelimiters ParseDelimiter(string delimiter)
		{
			if (!(delimiter == ","))
			{
				if (!(delimiter == ";"))
				{
					if (!(delimiter == "<TAB>"))
					{
						throw new NotImplementedException();
					}
					return CSVImportDelimiters.Tab;
				}
				return CSVImportDelimiters.Semicolon;
			}
			return CSVImportDelimiters.Comma;
		}

		public static string DelimiterToString(CSVImportDelimiters delimiter)
		{
			string result;
			switch (delimiter)
			{
			default:
				throw new NotImplementedException();
			case CSVImportDelimiters.Semicolon:
				result = ";";
				break;
			case CSVImportDelimiters.Comma:
				result = ",";
				break;
			case CSVImportDelimiters.Tab:
				result = "<TAB>";
				break;
			}
			return result;
		}

		/// <summary>
		/// Called from CsvImporter.ReadTable, where an exception thrown here ends the import with
		/// null.
		/// </summary>
		public static char DelimiterToChar(CSVImportDelimiters delimiter)
		{
			char result;
			switch (delimiter)
			{
			default:
				throw new NotImplementedException();
			case CSVImportDelimiters.Semicolon:
				result = ';';
				break;
			case CSVImportDelimiters.Comma:
				result = ',';
				break;
			case CSVImportDelimiters.Tab:
				result = '\t';
				break;
			}
			return result;
		}
	}
}
