/*
 * Holds the options for one CSV export, defaulting to a comma delimiter with the header row and
 * IncludeSubfolders on, while IncludePasswords keeps the bool default of false.
 */
using System.Collections.Generic;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Plugins.Export.CSVFile;

namespace App.Resources
{
    internal class CsvExportSettings
    {
        public RoyalFolder Folder { get; set; }
        public CSVExportDelimiters Delimiter { get; set; }
        public bool IncludeSubfolders { get; set; }
        public bool HasHeaders { get; set; }
        public bool IncludePasswords { get; set; }
        public string Path { get; set; }
        public string TargetType { get; set; }
        public List<KeyValuePair<string, string>> ColumnMappings { get; set; }

        public CsvExportSettings()
        {
            ColumnMappings = new List<KeyValuePair<string, string>>();
            Delimiter = CSVExportDelimiters.Comma;
            HasHeaders = true;
            IncludeSubfolders = true;
        }

        /// <summary>
        /// Builds a one-line text summary where mappings follow the Delimiter value with no
        /// separator, each as "ColumnMapping: {key-&gt;value},", so a mapping from Name to Title
        /// yields "...Delimiter=CommaColumnMapping: {Name-&gt;Title}," with the trailing comma
        /// kept.
        /// </summary>
        public string DescribeSettings()
        {
            string s = "";
            s += string.Format("Path: {0}, TargetType={1}, HasHeaders={2}, Delimiter={3}", new object[]
            {
                Path,
                TargetType,
                HasHeaders,
                Delimiter
            });
            foreach (var current in ColumnMappings)
            {
                string key = current.Key;
                string value = current.Value;
                s = s + "ColumnMapping: {" + key + "->" + value + "},";
            }
            return s;
        }
    }
}
