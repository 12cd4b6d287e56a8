/*
 * Defines the repository item for a password button editor and registers it under the name
 * PasswordButtonEdit. The registration pairs the editor class, this item, a password-strength view
 * info and a painter in the default editor registry. It runs from the static constructor, so it is
 * done before the type is first used.
 */
using System.Drawing.Drawing2D;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace ns6
{
    internal class PasswordButtonRepositoryItem : RepositoryItemButtonEdit
    {
        internal const string EditorName = "PasswordButtonEdit";

        /// <summary>
        /// This class only stores this flag for other code to read.
        /// </summary>
        private bool doNotPaintLine;

        public override string EditorTypeName
        {
            get
            {
                return PasswordButtonRepositoryItem.EditorName;
            }
        }

        static PasswordButtonRepositoryItem()
        {
            PasswordButtonRepositoryItem.RegisterEditor();
        }

        public PasswordButtonRepositoryItem()
        {
        }

        /// <summary>
        /// Each call adds a new registration entry with a freshly created painter instance.
        /// </summary>
        public static void RegisterEditor()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(PasswordButtonRepositoryItem.EditorName, typeof(ns33.PasswordButtonEdit), typeof(PasswordButtonRepositoryItem), typeof(App.Dialogs.PasswordStrengthViewInfo), new App.Web.Pages.PasswordStrengthPainter(), true));
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        public bool DoNotPaintLine
        {
            get
            {
                return doNotPaintLine;
            }
            set
            {
                doNotPaintLine = value;
            }
        }
    }
}
