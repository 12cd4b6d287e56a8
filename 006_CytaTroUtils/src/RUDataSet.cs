/*
 * A named set of tables that round-trips through XML. The rows' Table references are XmlIgnore, so
 * FromXml calls FixReferences after deserializing to point each table's rows back at that table. A
 * set built by XmlSerializer directly needs the same call before its rows are read by column name.
 */
using System.Xml.Serialization;

namespace CytaTro.Utils
{
	public class RUDataSet
	{
		public string Name { get; set; }
        public RUDataTableCollection Tables { get; set; }

        public RUDataSet() : this ("")
        {
        }

        public RUDataSet(string name)
        {
            Name = name;
            Tables = new RUDataTableCollection();
        }

        public void FixReferences()
        {
            // foreach table in tables, set reference to itself on rows
            foreach (var pair in Tables)
            {
                var table = pair.Value;
                table.Rows.Table = table;
            }
        }

        public static RUDataSet FromXml(string xml)
        {
            var dataSet = RUSerialization.Deserialize<RUDataSet>(xml);
            dataSet.FixReferences();
            return dataSet;
        }

        public string ToXml()
        {
            return RUSerialization.Serialize<RUDataSet>(this);
        }

        public override string ToString ()
		{
            return ToXml();
		}
	}
}
