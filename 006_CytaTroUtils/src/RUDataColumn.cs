/*
 * Describes one column: its name, display caption, value type wrapped for XML, and the visibility
 * and null flags.
 */
namespace CytaTro.Utils
{
	public class RUDataColumn
	{
        public string Name { get; set; }
        public string Caption { get; set; }
        public RUSerializableType ColumnType { get; set; }
        public bool Visible { get; set; }
        public bool AllowDBNull { get; set; }

        public RUDataColumn()
        {
        }

        /// <summary>
        /// Uses the name as the caption too and makes the column visible.
        /// </summary>
        public RUDataColumn(string name, RUSerializableType type) : this(name, name, type, true)
        {
        }

        public RUDataColumn(string name, string caption, RUSerializableType type, bool visible = true)
        {
            Name = name;
            Caption = caption;
            ColumnType = type;
            Visible = visible;
        }
	}
}
