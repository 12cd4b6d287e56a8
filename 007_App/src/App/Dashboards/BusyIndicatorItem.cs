/*
 * Shows a busy image in the status bar through a picture-edit repository item.
 * ConfigureBusyIndicator attaches the editor, then strips focus, menu and scroll bars, makes it
 * transparent and fixes its width at 18. It then subscribes to the hub's StyleChanged event and
 * runs the handler once. From then on, each style change reloads the image from TextEditHelper.
 * Dispose removes the subscription.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.AlertInfo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using System;
using System.Drawing;
using System.Windows.Forms;
using UiHelpers;
using App.Export.Model;
using App.Web.Pages;
using gallelia.DradaVik.Events;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

namespace App.Dashboards
{
    /// <summary>
    /// Work around to display a busy image in the status bar
    /// </summary>
    class BusyIndicatorItem : BarEditItem
    {
        /// <summary>
        /// Yields null until ConfigureBusyIndicator assigns Edit, because the as-cast gives null
        /// for a missing or different editor type.
        /// </summary>
        private RepositoryItemPictureEdit BusyIndicator
        {
            get { return this.Edit as RepositoryItemPictureEdit; }
        }

        public BusyIndicatorItem()
        {
            
        }

        public void ConfigureBusyIndicator(RepositoryItemPictureEdit repositoryItemPictureEdit)
        {

            this.Edit = repositoryItemPictureEdit;
            repositoryItemPictureEdit.AllowFocused = false;
            repositoryItemPictureEdit.ShowMenu = false;
            repositoryItemPictureEdit.ShowScrollBars = false;
            
            // Must follow the Edit assignment, since BusyIndicator reads Edit and would be null
            // before it.
            BusyIndicator.Appearance.BackColor = Color.Transparent;
            BusyIndicator.Appearance.BorderColor = Color.Transparent;

            Width = 18;
            
            EventHub.Hub.StyleChanged += new EventHandler<EventArgs>(Hub_StyleChanged);
            // Runs the handler once so the image appears right away instead of waiting for the
            // first style change.
            Hub_StyleChanged(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // A new delegate still unsubscribes, because delegate equality compares target and
            // method.
            EventHub.Hub.StyleChanged -= new EventHandler<EventArgs>(Hub_StyleChanged);
            base.Dispose(disposing);
        }

        void Hub_StyleChanged(object sender, EventArgs e)
        {
            EditValue = TextEditHelper.GetBusyIndicatorImage();
        }
    }
}
