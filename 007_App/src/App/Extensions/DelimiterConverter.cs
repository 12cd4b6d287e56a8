/*
 * Translates between the CSV export delimiter enum and two text forms: a display token where tab
 * is written as the literal "<TAB>", and the separator character itself, where tab is '\t'.
 * ParseDelimiter and DelimiterToString are inverses over the three supported values, so a string
 * produced by one parses back with the other.
 */
using System;
using gallelia.DradaVik.Plugins.Export.CSVFile;

namespace App.Extensions
{
    internal class DelimiterConverter
    {
        /// <summary>
        /// Accepts only the exact strings ",", ";" and "&lt;TAB&gt;"; anything else, including
        /// null, an empty string or a real tab character, throws ArgumentOutOfRangeException.
        /// </summary>
        public static CSVExportDelimiters ParseDelimiter(string value)
        {
            CSVExportDelimiters delimiter;
            if (value == ",")
            {
                delimiter = CSVExportDelimiters.Comma;
            }
            else
            {
                if (value != ";")
                {
                    if (value != "<TAB>")
                    {
                        throw new ArgumentOutOfRangeException("value");
                    }
                    delimiter = CSVExportDelimiters.Tab;
                }
                else
                {
                    delimiter = CSVExportDelimiters.Semicolon;
                }
            }
            return delimiter;
        }

        public static string DelimiterToString(CSVExportDelimiters delimiter)
        {
            string result;
            switch (delimiter)
            {
                case CSVExportDelimiters.Comma:
                    result = ",";
                    return result;
                case CSVExportDelimiters.Semicolon:
                    result = ";";
                    return result;
                case CSVExportDelimiters.Tab:
                    result = "<TAB>";
                    return result;
            }
            throw new ArgumentOutOfRangeException("delimiter");
        }

        /// <summary>
        /// Unlike DelimiterToString, this returns the character written into the file, so Tab maps
        /// to '\t' rather than the "&lt;TAB&gt;" token; an enum value outside the three cases
        /// throws.
        /// </summary>
        public static char DelimiterToChar(CSVExportDelimiters delimiter)
        {
            char result;
            switch (delimiter)
            {
                case CSVExportDelimiters.Comma:
                    result = ',';
                    return result;
                case CSVExportDelimiters.Semicolon:
                    result = ';';
                    return result;
                case CSVExportDelimiters.Tab:
                    result = '\t';
                    return result;
            }
            throw new ArgumentOutOfRangeException("delimiter");
        }
    }
}
