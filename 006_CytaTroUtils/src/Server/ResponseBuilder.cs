/*
 * Collects a result table and a caller-set total record count for a server response. Columns are
 * declared one at a time, then rows are added as value arrays, and enum values are normalised on
 * the way in.
 */
using System;
using CytaTro.Utils;

namespace CytaTro.Server.RoyalServer
{
    public class ResponseBuilder
    {
        public RUDataTable ResultTable { get; } = new RUDataTable();
        public long TotalRecords { get; set; }

        public void AddResultTableColumn(string name, string caption, Type type, bool visible, bool allowDBNull)
        {
            ResultTable.Columns.Add(new RUDataColumn(name, caption, type, visible) { AllowDBNull = allowDBNull });
        }

        /// <summary>
        /// Enum cells are stored as their number, since the table's XML holds only known types.
        /// </summary>
        public void AddResultTableRow(object[] values)
        {
            for (var i = 0; i < values.Length; i++)
            {
                if (values[i] is Enum)
                {
                    // An enum backed by int becomes that int. The caller's array is changed in
                    // place, so it also holds the converted values afterwards.
                    values[i] = Convert.ChangeType(values[i], Enum.GetUnderlyingType(values[i].GetType()));
                }
            }
            ResultTable.Rows.Add(values);
        }
    }
}
