/*
 * View info for the password editor. It exposes the editor's repository item as a
 * PasswordButtonRepositoryItem and forwards DoNotPaintLine to that item, and
 * PasswordStrengthPainter reads the flag to decide whether to draw the strength line.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using ns6;

namespace App.Dialogs
{
    internal class PasswordStrengthViewInfo : ButtonEditViewInfo
    {
        public PasswordStrengthViewInfo(RepositoryItem item) : base(item)
        {
        }

        public PasswordButtonRepositoryItem RepositoryItem
        {
            get { return Item as PasswordButtonRepositoryItem; }
        }

        public bool DoNotPaintLine
        {
            get { return RepositoryItem.DoNotPaintLine; }
            set { RepositoryItem.DoNotPaintLine = value; }
        }
    }
}
