/*
 * Holds one row's values as a list indexed by column position, plus a Table reference that lookups
 * by name need.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System;

namespace CytaTro.Utils
{
	public class RUDataRow
	{
        [XmlIgnore]
        public RUDataTable Table { get; set; }
        public List<object> Values { get; set; }

        public object this[int columnIndex] {
            get => Values[columnIndex];
            set => Values[columnIndex] = value;
        }

        /// <summary>
        /// Resolves the name to a position through Table.Columns, so Table must be set; after XML
        /// deserialization Table stays null until FixReferences runs.
        /// </summary>
        public object this[string columnName] {
            get => Values[Table.Columns.IndexOf(Table.Columns[columnName])];
            set => Values[Table.Columns.IndexOf(Table.Columns[columnName])] = value;
        }

        public RUDataRow() : this(null, null)
        {
        }

        public RUDataRow(object[] values, RUDataTable table)
        {
            if (values != null)
            {
                Values = new List<object>(values);
            }
            else
            {
                Values = new List<object>();
            }
            Table = table;
        }

        /// <summary>
        /// A failure of either the lookup or the cast falls back to defaultValue. That second cast
        /// sits outside the try, so a defaultValue that isn't a T throws.
        /// </summary>
        public T TryGetValue<T>(string columnName, object defaultValue = null)
        {
            try
            {
                return (T)this[columnName];
            }
            catch (Exception) {}

            // always returns non-null if defaultValue is non-null
            return (T)defaultValue;
        }
    }
}
