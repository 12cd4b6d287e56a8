using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Net;

namespace CytaTro.Utils
{
    public static class DataSetExtensions
    {
        public static T TryGetValue<T>(this DataRow dataRow, string columnName, object defaultValue = null)
        {
            // dataRow[columnName] can throw an exception if columnName is not found when the underlying
            // exception type is DataColumnNotFound class and is derived from ArgumentException.
            try
            {
                return (T)dataRow[columnName];
            }
            catch (Exception)
            {
            }

            // if defaultValue throws an exception or is null, we will return null
            try
            {
                // A default that cannot cast to T lands here too and falls through to default(T).
                return (T)defaultValue;
            }
            catch (Exception)
            {
            }

            // we will eat all exceptions for now
            return default(T);
        }

        public static string DataRowsToHtmlString(IList<DataRow> rows)
        {
            // Title and header row come from the first row's table; with no rows the header row
            // stays empty and the title is "Table".
            var tableName = rows.Count > 0 ? rows[0].Table.TableName : string.Empty;
            if (string.IsNullOrEmpty(tableName)) tableName = "Table";

            var text = new StringBuilder()
                .AppendLine("<!DOCTYPE html>")
                .AppendLine("<html>")
                .AppendLine("<head>")
                .AppendLine("<meta charset=\"utf-8\">")
                .AppendLine(string.Format("<title>{0}</title>", tableName))
                .AppendLine("</head>")
                .AppendLine("<body>")
                .AppendLine("<table>")
                .AppendLine("<tr>")
                ;

            if (rows.Count > 0)
            {
                foreach (DataColumn columnHeader in rows[0].Table.Columns)
                {
                    // Names and values are HTML-encoded before they go into the page.
                    text.AppendLine("<th>" + WebUtility.HtmlEncode(columnHeader.ColumnName) + "</th>");
                }
            }

            text.AppendLine("</tr>");

            // output all data
            foreach (DataRow row in rows)
            {
                text.AppendLine("<tr>");
                foreach (var value in row.ItemArray)
                {
                    // Throws on a null item; DBNull prints as an empty string.
                    text.AppendLine("<td>" + WebUtility.HtmlEncode(value.ToString()) + "</td>");
                }
                text.AppendLine("</tr>");
            }
            text.AppendLine("</table>");

            text.AppendLine("</body>");
            text.AppendLine("</html>");

            return text.ToString();
        }

        /// <summary>
        /// Each field is followed by a tab, including the last, so each line ends with a trailing
        /// tab.
        /// </summary>
        public static string DataRowsToPlainText(List<string[]> data)
        {
            var stringBuilder = new StringBuilder();
            var delimeter = '\t';
            var dataString = string.Empty;

            const char quote = '"';
            const char doubledApostophe = '\'';
            const char spaceChar = ' ';

            var fourSpaces = "{0}{0}{0}{0}".FormatWith(spaceChar);

            foreach (var d in data)
            {
                foreach (var dataItem in d)
                {
                    // engage "super tab mode" - necessary because TABs display with variable width!
                    // This is a necessary evil to make sure rows that contain "tab data" are fully connected
                    // to their column and do not appear disconnected by virtue of TAB "character navigation." 
                    dataString = dataItem.Replace("\t", fourSpaces);

                    // quotes are replaced with apostrophes; values containing a newline are wrapped in quotes
                    dataString = dataString.Replace("\"", doubledApostophe.ToString());

                    // Only "\n" is checked, so "\r\n" values are wrapped as well, but a bare "\r"
                    // is not.
                    if (dataString.Contains("\n"))
                    {
                        dataString = quote + dataString + quote;
                    }

                    // build data
                    stringBuilder.Append(dataString + delimeter);
                }
                // break line
                stringBuilder.Append(Environment.NewLine);
            }
            return stringBuilder.ToString();
        }
    }
}
