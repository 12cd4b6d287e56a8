// Stand-in for DevExpress.Utils.Editors.AttributesEditor: the designer's flags editor (the default enum editor here).
using System.Drawing.Design;

namespace DevExpress.Utils.Editors
{
	public class AttributesEditor : UITypeEditor
	{
	}
}
