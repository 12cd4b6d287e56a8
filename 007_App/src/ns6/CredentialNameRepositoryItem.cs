using System.Windows.Forms;
using App.Extensions;
using App.ServerConfiguration;
using Backstage.Import;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using ns23;

namespace ns6
{
    public delegate void IconClickHandler(object sender, MouseEventArgs e);

    /// <summary>
    /// Repository item of the text editor with an icon in front of the text (CustomIconTextEdit).
    /// The icon comes from ImageList/ImageIndex; OnIconSelection may choose another one before it
    /// is drawn, and IconClick reports clicks on it.
    /// </summary>
    internal class CredentialNameRepositoryItem : RepositoryItemTextEdit, IIconEditor
    {
        internal const string EditorName = "CustomIconTextEdit";

        public CredentialNameRepositoryItem()
        {
            ImageIndex = -1;
        }

        public event IconSelectionHandler OnIconSelection;

        public event IconClickHandler IconClick;

        public override string EditorTypeName
        {
            get { return CredentialNameRepositoryItem.EditorName; }
        }

        public object ImageList { get; set; }

        public int ImageIndex { get; set; }

        public static void RegisterEditor()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CredentialNameRepositoryItem.EditorName, typeof(CustomIconTextEdit), typeof(CredentialNameRepositoryItem), typeof(IconTextEditViewInfo), new CustomIconTextEditPainter(), true));
        }

        public virtual void RaiseIconClick(MouseEventArgs e)
        {
            IconClick?.Invoke(this, e);
        }

        public virtual void RaiseIconSelection(IconEventArgs e)
        {
            OnIconSelection?.Invoke(this, e);
        }
    }
}
