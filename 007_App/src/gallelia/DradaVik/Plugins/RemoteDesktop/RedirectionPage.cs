/*
 * Edits the redirection settings of a RoyalRDSConnection. SetPageFromObject registers one
 * bulk-edit override per setting, copies the connection's values into the checkboxes and combos,
 * and then starts a background scan of local drives. When the scan completes it fills the drive
 * list and ticks each drive whose letter appears in the connection's Drives string, so _connection
 * has to be assigned before the scan starts. RefreshOverrideStates enables only the overrides for
 * the visible tab, and OnOverrideChanged enables or disables the matching control.
 * UpdateObjectFromPage writes the controls back and then detaches and disposes the worker.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using gallelia.DradaVik.Shell;
using App.Import.Settings2;
using App.Web.Pages;
using App.Vnc.Pages;
using ns33;

namespace gallelia.DradaVik.Plugins.RemoteDesktop
{
    public partial class RedirectionPage : PropertyPageBase
    {
        /// <summary>
        /// Assigned in SetPageFromObject before UpdateDrivesList runs; the completion handler reads
        /// its Drives string to decide which drive entries start ticked.
        /// </summary>
        private RoyalRDSConnection _connection;
        /// <summary>
        /// Created once per page. Its handlers are attached in the constructor and detached in both
        /// UpdateObjectFromPage and Dispose; removing an already removed handler does nothing, so
        /// the second detach has no effect.
        /// </summary>
        private readonly BackgroundWorker backgroundWorker = new BackgroundWorker();

        public RedirectionPage()
        {
            InitializeComponent();
            // Selects the first entry of each combo, "Bring to this computer" and "No Drives", so
            // both show a value before any connection is loaded.
            ComboBoxAudioRedirection.SelectedIndex = 0;
            ComboBoxDriveRedirection.SelectedIndex = 0;
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;

        }

        public static RedirectionPage Create()
        {
            return new RedirectionPage();
        }

        /// <summary>
        /// Static, so the title can be read without building a page; the text goes through the same
        /// localization call as the control captions.
        /// </summary>
        public static string GetPageName()
        {
            return KeyedStringExtensions.ApplyKey("Redirection");
        }

        public static Image GetPageIcon()
        {
            return PageImages.PageRedirection_16x16;
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            // A null argument also fails this test, but then dataObject.GetType() in the message
            // throws a NullReferenceException instead of this exception.
            if (!(dataObject is RoyalRDSConnection))
                throw new Exception(
                    string.Format("Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.",
                                  dataObject.GetType().Name));

            //General
            AddOverride("RedirectPrinters",
                            KeyedStringExtensions.ApplyKey("&Printers").StripAccelerator(), "RedirectPrinters", false);
            // Each override gets an id used later by SetOverrideEnabled and OnOverrideChanged, a
            // caption with the accelerator removed, and a string naming connection properties. The
            // drive override names two, "RedirectDrives,Drives", because the single drive combo
            // sets both.
            AddOverride("RedirectClipboard",
                            KeyedStringExtensions.ApplyKey("&Clipboard").StripAccelerator(), "RedirectClipboard", false);
            AddOverride("RedirectSmartCards",
                            KeyedStringExtensions.ApplyKey("&Smart Cards").StripAccelerator(), "RedirectSmartCards", false);
            AddOverride("RedirectPorts",
                            KeyedStringExtensions.ApplyKey("Por&ts").StripAccelerator(), "RedirectPorts", false);
            AddOverride("RedirectDevices",
                            KeyedStringExtensions.ApplyKey("&Devices").StripAccelerator(), "RedirectDevices", false);
            AddOverride("RedirectPOSDevices",
                            KeyedStringExtensions.ApplyKey("P&OS Devices").StripAccelerator(), "RedirectPOSDevices", false);

            //Drive
            AddOverride("Drives",
                            KeyedStringExtensions.ApplyKey("Dri&ve Redirection").StripAccelerator(), "RedirectDrives,Drives", false);
            //Audio
            AddOverride("AudioRedirectionMode",
                            KeyedStringExtensions.ApplyKey("&Audio").StripAccelerator(), "AudioRedirectionMode", false);
            AddOverride("AudioCaptureRedirectionMode",
                            KeyedStringExtensions.ApplyKey("&Record Audio from this Computer").StripAccelerator(), "AudioCaptureRedirectionMode", false);

            var connection = (RoyalRDSConnection)dataObject;
            _connection = connection;
            
            //General
            CheckBoxPrinters.Checked = connection.RedirectPrinters;
            CheckBoxClipboard.Checked = connection.RedirectClipboard;
            CheckBoxSmartCard.Checked = connection.RedirectSmartCards;
            CheckBoxPorts.Checked = connection.RedirectPorts;
            CheckBoxDevices.Checked = connection.RedirectDevices;
            CheckBoxPOSDevices.Checked = connection.RedirectPOSDevices;

            //Drive
            if(connection.RedirectDrives)
            {
                // Maps the two drive properties to a combo index: RedirectDrives true with a blank
                // Drives gives 1 (All Drives), and a value such as "CD" gives 2 (Specific Drives).
                // RedirectDrives false gives 0 whatever Drives holds.
                if(string.IsNullOrWhiteSpace(connection.Drives))
                    ComboBoxDriveRedirection.SelectedIndex = 1;
                else
                    ComboBoxDriveRedirection.SelectedIndex = 2;

            }
            else
            {
                ComboBoxDriveRedirection.SelectedIndex = 0;
            }
            
            //Audio
            ComboBoxAudioRedirection.SelectedIndex = connection.AudioRedirectionMode;
            // The audio mode integer on the line above is used directly as the combo index, so
            // modes 0, 1 and 2 line up with the three entries added in LoadLanguageAndResources.
            CheckBoxRecordAudio.Checked = connection.AudioCaptureRedirectionMode;
            
            // Runs last, after _connection is set, because the completion handler reads it to
            // pre-tick drives.
            UpdateDrivesList();
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            if (!(dataObject is RoyalRDSConnection))
                throw new Exception(
                    string.Format("Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.",
                                  dataObject.GetType().Name));

            var connection = (RoyalRDSConnection)dataObject;
            
            //General
            connection.RedirectPrinters = CheckBoxPrinters.Checked;
            connection.RedirectClipboard = CheckBoxClipboard.Checked;
            connection.RedirectSmartCards = CheckBoxSmartCard.Checked;
            connection.RedirectPorts = CheckBoxPorts.Checked;
            connection.RedirectDevices = CheckBoxDevices.Checked;
            connection.RedirectPOSDevices = CheckBoxPOSDevices.Checked;
       
            //Drives
            connection.RedirectDrives = false;
            // Both drive properties are reset first, so index 0 (No Drives) needs no case of its
            // own; the cases below only switch redirection on.
            connection.Drives = string.Empty;
           
            switch (ComboBoxDriveRedirection.SelectedIndex)
            {
                case 2:
                    // Only fully checked items count. Each one adds the upper-cased first
                    // character of its text; ticking "C:\ (System)" and "d:\" gives Drives "CD".
                    // If nothing is ticked, RedirectDrives stays false, which is the same result
                    // as No Drives.
                    var checkedItems = CheckedListBoxControlDrives.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(checkedListBoxItem => checkedListBoxItem.CheckState == CheckState.Checked);
                    foreach (var item in checkedItems)
                    {
                        connection.RedirectDrives = true;
                        connection.Drives += item.Value.ToString().ToUpper().Substring(0, 1);
                    }
                    break;
                case 1:
                    // An empty Drives string together with RedirectDrives true means all drives,
                    // which SetPageFromObject reads back as index 1.
                    connection.RedirectDrives = true;
                    connection.Drives = string.Empty;
                    break;
            }

            //Audio
            connection.AudioRedirectionMode = ComboBoxAudioRedirection.SelectedIndex;
            connection.AudioCaptureRedirectionMode = CheckBoxRecordAudio.Checked;
            
            // The worker is released once the values are written back.
            backgroundWorker.DoWork -= backgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted -= backgroundWorker_RunWorkerCompleted;
            backgroundWorker.Dispose();
        }

        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();

            // The call without an id comes first, so the per-id calls for the selected tab take
            // effect after it.
            SetOverrideEnabled(false);

            if (TabbedControlGroupMain.SelectedTabPage == LayoutControlGroupGeneral)
            {
                SetOverrideEnabled(true, "RedirectPrinters");
                SetOverrideEnabled(true, "RedirectClipboard");
                SetOverrideEnabled(true, "RedirectSmartCards");
                SetOverrideEnabled(true, "RedirectPorts");
                SetOverrideEnabled(true, "RedirectDevices");
                SetOverrideEnabled(true, "RedirectPOSDevices");

            }
            else if (TabbedControlGroupMain.SelectedTabPage == LayoutControlGroupDriveRedirection)
            {
                SetOverrideEnabled(true, "Drives");
            }
            else if (TabbedControlGroupMain.SelectedTabPage == LayoutControlGroupAudio)
            {
                SetOverrideEnabled(true, "AudioRedirectionMode");
                SetOverrideEnabled(true, "AudioCaptureRedirectionMode");
            }
        }

        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);

            switch (eventArgs.Override.Id)
            {
                case "RedirectPrinters":
                    CheckBoxPrinters.Enabled = eventArgs.Override.Checked;
                    break;
                case "RedirectClipboard":
                    CheckBoxClipboard.Enabled = eventArgs.Override.Checked;
                    break;
                case "RedirectSmartCards":
                    CheckBoxSmartCard.Enabled = eventArgs.Override.Checked;
                    break;
                case "RedirectPorts":
                    CheckBoxPorts.Enabled = eventArgs.Override.Checked;
                    break;
                case "RedirectDevices":
                    CheckBoxDevices.Enabled = eventArgs.Override.Checked;
                    break;
                case "RedirectPOSDevices":
                    CheckBoxPOSDevices.Enabled = eventArgs.Override.Checked;
                    break;
                case "Drives":
                    ComboBoxDriveRedirection.Enabled= eventArgs.Override.Checked;
                    // The drive list's enabled state depends on the combo's Enabled flag as well
                    // as its index, so it is recomputed here. The handler ignores its arguments,
                    // so nulls are passed.
                    ComboBoxDriveRedirection_SelectedIndexChanged(null, null);
                    break;
                case "AudioRedirectionMode":
                    ComboBoxAudioRedirection.Enabled = eventArgs.Override.Checked;
                    break;
                case "AudioCaptureRedirectionMode":
                    CheckBoxRecordAudio.Enabled = eventArgs.Override.Checked;
                    break;
            }
        }

        private void ComboBoxDriveRedirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is usable only when Specific Drives is chosen, the combo is enabled and no
            // scan is running. This stops the user from ticking items that the completion handler
            // is about to clear.
            CheckedListBoxControlDrives.Enabled = ComboBoxDriveRedirection.SelectedIndex == 2 && ComboBoxDriveRedirection.Enabled && !backgroundWorker.IsBusy;
        }

        private void UpdateDrivesList()
        {
            // Returns early if a scan is already running, since RunWorkerAsync on a busy worker
            // throws InvalidOperationException.
            if (backgroundWorker.IsBusy) return;
            LabelControlDriveStatus.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            LabelControlDriveStatus.Text = KeyedStringExtensions.ApplyKey("Please wait while DradaVik gathers drive information").AppendTripleDots();
            backgroundWorker.RunWorkerAsync();
        }

        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string errorMessage = string.Empty;
            var drivesList = new List<string>();
            
            // Runs on a worker thread and touches no controls. It returns plain strings, and the
            // completion handler builds the list items on the UI thread.
            var driveInfos = DriveInfo.GetDrives();
            foreach (var driveInfo in driveInfos)
            {
                try
                {
                    // Drives that are not ready are skipped. The readiness and label reads are
                    // inside the try, so one failing drive does not stop the others; only the last
                    // error message is kept.
                    if (!driveInfo.IsReady)
                        continue;
                    var itemName = driveInfo.Name;
                    // A drive "C:\" labelled "System" becomes "C:\ (System)". An unlabelled drive
                    // keeps its bare name.
                    if (driveInfo.VolumeLabel.Length > 0) itemName += string.Format(" ({0})", driveInfo.VolumeLabel);
                    drivesList.Add(itemName);
                }
                catch (Exception ex)
                {
                    errorMessage = ex.Message;
                }
                
            }
            // The drive names and the error text travel together as one tuple; an empty error
            // string means no drive failed.
            e.Result = new Tuple<List<string>, string>(drivesList, errorMessage);
        }

        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var tuple = e.Result as Tuple<List<string>, string>;
            // If the result is missing or of another type, the list and the status label stay as
            // they were.
            if (tuple == null) return;

            CheckedListBoxControlDrives.Items.Clear();

            if (!string.IsNullOrWhiteSpace(tuple.Item2))
            {
                LabelControlDriveStatus.Appearance.Image = ResourceCatalog.StatusWarning_16x16;
                // On an error the status row stays visible with a warning icon, and the drives
                // that were read successfully are still listed below.
                LabelControlDriveStatus.Text = KeyedStringExtensions.ApplyKeyFormat("Error: {0}", new object[] { tuple.Item2 });
            }
            else
            {
                // With no error the status row is hidden with Never. Nothing in this page shows it
                // again, so a later scan would not show its wait text.
                LayoutControlItemDriveStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }



            CheckedListBoxControlDrives.Enabled = ComboBoxDriveRedirection.SelectedIndex == 2 && ComboBoxDriveRedirection.Enabled;
            foreach (var itemName in tuple.Item1)
            {
                // Pre-ticks an entry if its first letter appears anywhere in the saved Drives
                // string, ignoring case. With Drives "CD", "C:\ (System)" and "D:\" are ticked and
                // "E:\" is not.
                CheckedListBoxControlDrives.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(itemName, _connection.Drives.ToUpperInvariant().Contains(itemName.Substring(0, 1).ToUpperInvariant())));
            }
        }
    }
}
