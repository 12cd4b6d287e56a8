/*
 * Lets the user pick a Hyper-V virtual machine for an RDS connection from an embedded instance
 * view. SetPageFromObject loads the connection and its effective credentials into the view and
 * refreshes it, and UpdateObjectFromPage writes the chosen VM id back. Both accept only a
 * RoyalRDSConnection and throw otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Connections.Model;
using gallelia.DradaVik.Shell;
using ns33;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using App.Web.Pages;

namespace CsvImport
{
    internal class HyperVPickerPage : PropertyPageBase
    {
        public HyperVPickerPage()
        {
            this.InitializeComponent();
        }

        public override void SetPageFromObject(object dataObject)
        {
            // With a null object this check fails too, and the GetType call in the message then
            // raises a NullReferenceException.
            if (!(dataObject is RoyalRDSConnection))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"VMInfoType\" object.".FormatWith(dataObject.GetType().Name));
            }
            RoyalRDSConnection royalRdpConn = (RoyalRDSConnection)dataObject;
            // Only the effective username and password are passed; the other credential fields are
            // empty strings, Guid.Empty and false.
            this.HyperVPicker.SetConnection(royalRdpConn, new CredentialInfo(royalRdpConn.EffectiveUsername, royalRdpConn.EffectivePassword, string.Empty, string.Empty, Guid.Empty, false), true);
            this.HyperVPicker.ShowMenuItems();
            this.HyperVPicker.RefreshData(false);
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            if (!(dataObject is RoyalRDSConnection))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"VMInfoType\" object.".FormatWith(dataObject.GetType().Name));
            }
            RoyalRDSConnection royalRdsConn = (RoyalRDSConnection)dataObject;
            // Replaces HyperVInstance with whatever the view reports as selected.
            royalRdsConn.HyperVInstance = this.HyperVPicker.GetSelectedVmId();
        }

        public static HyperVPickerPage Create()
        {
            return new HyperVPickerPage();
        }

        public static string GetPageTitle()
        {
            return "Hyper-V Picker";
        }

        public static Image GetPageIcon()
        {
            return PageImages.PageHyperV_16x16;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the view to fill the page, with pausing and state saving turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.HyperVPicker = new HyperVInstanceView();
            ((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
            base.SuspendLayout();
            this.HyperVPicker.AutoSize = true;
            this.HyperVPicker.Dock = DockStyle.Fill;
            this.HyperVPicker.Location = new Point(0, 0);
            this.HyperVPicker.Name = "HyperVPicker";
            this.HyperVPicker.PauseEnabled = false;
            this.HyperVPicker.SaveStateEnabled = false;
            this.HyperVPicker.Size = new Size(500, 340);
            this.HyperVPicker.TabIndex = 0;
            base.Appearance.Font = new Font("Segoe UI", 9f);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.HyperVPicker);
            base.Name = "HyperVPickerPage";
            base.Padding = new Padding(0);
            base.Controls.SetChildIndex(this.HyperVPicker, 0);
            ((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private IContainer components;
        private HyperVInstanceView HyperVPicker;
    }
}
