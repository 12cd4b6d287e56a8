/*
 * Collection types for the table model: tables keyed by name, columns looked up by name, and rows
 * that carry a reference back to their table.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;

namespace CytaTro.Utils
{
    public class RUDataTableCollection : RUSerializableDictionary<string, RUDataTable>
    {
        public RUDataTableCollection()
        {
        }

        /// <summary>
        /// Keys the table by its Name; a second table with the same name makes the dictionary's Add
        /// throw ArgumentException.
        /// </summary>
        public new void Add(RUDataTable table)
        {
            base.Add(table.Name, table);
        }
    }

    public class RUDataColumnCollection : List<RUDataColumn>
    {
        public RUDataColumnCollection()
        {
        }

        /// <summary>
        /// Returns the first column with exactly that Name and throws InvalidOperationException if
        /// none matches.
        /// </summary>
        public RUDataColumn this[string columnName] => this.First(column => column.Name == columnName);
    }

    public class RUDataRowCollection : List<RUDataRow>
    {
        RUDataTable m_table;

        [XmlIgnore]
        public RUDataTable Table
        {
            get
            {
                return m_table;
            }
            // Setting Table also updates every row already in the list, which is how
            // RUDataSet.FixReferences restores the references.
            set
            {
                m_table = value;
                foreach (var row in this)
                {
                    row.Table = m_table;
                }
            }
        }

        public RUDataRowCollection() : this (null)
        {
        }

        public RUDataRowCollection(RUDataTable table)
        {
            Table = table;
        }

        public new void Add(params object[] values)
        {
            base.Add(new RUDataRow(values, Table));
        }
    }
}
