/*
 * Import page of the backstage, showing a localized header above a gallery. Clicking an item whose
 * Tag implements IFileBackstage passes the current target folder to that importer, then closes the
 * backstage content.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using App.Logging;
using CsvImport;
using Resources;
using static gallelia.DradaVik.Events.EventHub;
using gallelia.DradaVik;

namespace Backstage.Import
{
    internal partial class BackstageImport : BackstageBase
    {
        #region Constructors

        public BackstageImport()
        {
            InitializeComponent();

            RefreshTitle();
        }

        #endregion
 
        #region Methods

        public override void RefreshTitle()
        {
            base.RefreshTitle();

            BackstageViewLabelImport.Text = Localizer.Translate("Import");
        }

        private void galleryControl1_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Gallery items without an IFileBackstage tag are ignored.
            var importer = e.Item.Tag as IFileBackstage;
            if (importer == null)
            {
                return;
            }

            importer.AddFolderItem(RoyalObjectExtensions.GetTargetFolder(Hub.ShellSelectionManager.GetSelection(), Hub.Store), "");
            // Reaches the ribbon through BackstageView, so this page has to be hosted inside a
            // BackstageViewControl.
            BackstageView.Ribbon.HideApplicationButtonContentControl();
        }

        #endregion
    }
}
