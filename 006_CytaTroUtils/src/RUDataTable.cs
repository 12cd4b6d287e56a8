/*
 * One named table with its columns and rows; the constructor creates the row collection with this
 * table as owner, so rows added later get the reference.
 */
namespace CytaTro.Utils
{
	public class RUDataTable
	{
        public string Name { get; set; }
        public RUDataColumnCollection Columns { get; set; }
        public RUDataRowCollection Rows { get; set; }

        public RUDataTable() : this ("")
        {
        }

        public RUDataTable(string name)
        {
            Name = name;
            Columns = new RUDataColumnCollection();
            Rows = new RUDataRowCollection(this);
        }

        public string ToXml()
        {
            return RUSerialization.Serialize<RUDataTable>(this);
        }

        public override string ToString()
        {
            return ToXml();
        }
    }
}
