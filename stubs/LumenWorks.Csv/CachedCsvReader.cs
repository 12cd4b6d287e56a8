// Stand-in for LumenWorks.Framework.IO.Csv.CachedCsvReader: reads records through CsvHelper's parser and keeps
// them, so a record read before can be asked for again by index (this[record, field] moves the current record,
// as LumenWorks does). Like LumenWorks' defaults: '"' quotes, '#' starts a comment line, blank lines are skipped,
// spaces around unquoted fields are trimmed, and every record must have as many fields as the first one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using CsvHelper;
using CsvHelper.Configuration;

namespace LumenWorks.Framework.IO.Csv
{
	public class CachedCsvReader : IDisposable
	{
		readonly CsvParser parser;
		readonly List<string[]> records = new List<string[]>();
		int currentRecordIndex = -1;
		int fieldCount = -1;

		public CachedCsvReader(TextReader reader, bool hasHeaders, char delimiter)
		{
			CsvConfiguration configuration = new CsvConfiguration(CultureInfo.InvariantCulture)
			{
				Delimiter = delimiter.ToString(),
				HasHeaderRecord = false,
				AllowComments = true,
				Comment = '#',
				IgnoreBlankLines = true,
				TrimOptions = TrimOptions.Trim
			};
			parser = new CsvParser(reader, configuration);
			if (hasHeaders)
			{
				ReadFromStream();
				records.Clear();
				currentRecordIndex = -1;
			}
		}

		public int FieldCount
		{
			get
			{
				if (fieldCount < 0 && ReadFromStream())
				{
					// Reading the first record only to learn the field count leaves it unread.
					currentRecordIndex = -1;
				}
				return Math.Max(fieldCount, 0);
			}
		}

		public string this[int record, int field]
		{
			get
			{
				if (!MoveTo(record))
					throw new InvalidOperationException(string.Format("Cannot read record at index '{0}'.", record));
				if (field < 0 || field >= fieldCount)
					throw new ArgumentOutOfRangeException("field", field, null);
				return records[record][field];
			}
		}

		public bool ReadNextRecord()
		{
			if (currentRecordIndex < records.Count - 1)
			{
				currentRecordIndex++;
				return true;
			}
			return ReadFromStream();
		}

		public void CopyCurrentRecordTo(string[] array)
		{
			if (currentRecordIndex < 0)
				throw new InvalidOperationException("No current record.");
			records[currentRecordIndex].CopyTo(array, 0);
		}

		bool MoveTo(int record)
		{
			if (record < 0)
				return false;
			while (record >= records.Count)
			{
				if (!ReadFromStream())
					return false;
			}
			currentRecordIndex = record;
			return true;
		}

		bool ReadFromStream()
		{
			if (!parser.Read())
				return false;
			string[] record = parser.Record;
			if (fieldCount < 0)
				fieldCount = record.Length;
			else if (record.Length != fieldCount)
				throw new InvalidDataException(string.Format("The CSV appears to be corrupt near record '{0}': {1} fields where {2} are expected.", records.Count, record.Length, fieldCount));
			records.Add(record);
			currentRecordIndex = records.Count - 1;
			return true;
		}

		public void Dispose()
		{
			parser.Dispose();
		}
	}
}
