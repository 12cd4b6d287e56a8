namespace App.ServerConfiguration
{
    using App.Vnc.Pages;
    using ns23;
    using ns6;
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// This text editor draws an icon left of the text and raises IconClick when the icon is
    /// pressed.
    /// </summary>
    internal class CustomIconTextEdit : TextEdit
    {
        static CustomIconTextEdit()
        {
            // The static constructor registers the repository item before any instance is created.
            CredentialNameRepositoryItem.RegisterEditor();
        }

        public CustomIconTextEdit()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CredentialNameRepositoryItem Properties
        {
            get
            {
                return base.Properties as CredentialNameRepositoryItem;
            }
        }

        public override string EditorTypeName
        {
            get { return "CustomIconTextEdit"; }
        }

        public event IconClickHandler IconClick
        {
            add
            {
                // Subscriptions are stored on Properties, so they follow the repository item, not
                // the control.
                this.Properties.IconClick += value;
            }
            remove
            {
                this.Properties.IconClick -= value;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            IconTextEditViewInfo viewInfo = base.ViewInfo as IconTextEditViewInfo;
            // A null cast of ViewInfo would throw here, so this editor assumes an
            // IconTextEditViewInfo.
            if (viewInfo.IsPointInIcon(e.Location))
            {
                // The click point is converted to icon-relative coordinates, so (0,0) is the
                // icon's top-left corner.
                int x = e.X - viewInfo.IconRect.Left;
                int y = e.Y - viewInfo.IconRect.Top;
                MouseEventArgs args = new MouseEventArgs(e.Button, e.Clicks, x, y, e.Delta);
                this.Properties.RaiseIconClick(args);
            }
            // Base handling always runs, including for clicks on the icon.
            base.OnMouseDown(e);
        }
    }
}
