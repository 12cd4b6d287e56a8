/*
 * A bold 9.75 pt Segoe UI label with a line along its bottom and no line shadow, which does not
 * size itself to its text.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace ns33
{
    internal class SectionHeaderLabel : LabelControl
    {
        public SectionHeaderLabel()
        {
            this.Appearance.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.AutoSizeMode = LabelAutoSizeMode.None;
            this.LineLocation = LineLocation.Bottom;
            this.LineVisible = true;
            this.ShowLineShadow = false;
        }
    }
}
