using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Connections.Model;
using App.PortForwarding;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using gallelia.DradaVik.Plugins;

namespace gallelia.DradaVik.Controls
{
    /// <summary>
    /// The computer name / URI field of the connection pages. It holds one or more entries
    /// separated by ';'; its browse button opens the entry editor (several entries) or the
    /// network browser (one entry).
    /// </summary>
    public class RoyalObjectUriEditor : ButtonEdit
    {
        /// <summary>
        /// Add while the page creates objects, Edit for existing ones.
        /// </summary>
        public enum UriEditMode
        {
            Add,
            Edit
        }

        /// <summary>
        /// Separate: each entry becomes its own connection (bulk-add). Combined: all entries go to
        /// one connection. Single: only one entry is allowed.
        /// </summary>
        public enum UriInsertMode
        {
            Separate,
            Combined,
            Single
        }

        public event EventHandler<EventArgs> UriChanged = delegate { };

        public RoyalObjectUriEditor()
        {
            BrowseButton = new EditorButton(ButtonPredefines.Ellipsis);
            Properties.Buttons.Add(BrowseButton);
            EditValueChanged += (sender, e) => UriChanged(this, EventArgs.Empty);
            Properties.ButtonClick += OnButtonClick;
        }

        public UriEditMode EditMode { get; set; }

        public UriInsertMode InsertMode { get; set; }

        public bool ConnectionAllowsMultipleEntries { get; set; }

        public string EntryType { get; set; }

        public string MultiEntriesHint { get; set; }

        public Image HeaderImage { get; set; }

        public bool ShowNetworkBrowser { get; set; }

        public EditorButton BrowseButton { get; private set; }

        public List<string> UriList
        {
            get
            {
                return (Text ?? string.Empty).Split(';').Select(entry => entry.Trim()).Where(entry => entry.Length > 0).ToList();
            }
        }

        /// <summary>
        /// Puts the browse button in place of the designer's buttons.
        /// </summary>
        public void Initialize()
        {
            Properties.Buttons.Clear();
            Properties.Buttons.Add(BrowseButton);
        }

        public void AddButton(EditorButton button)
        {
            Properties.Buttons.Add(button);
        }

        private void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button != BrowseButton)
            {
                return;
            }
            if (InsertMode == UriInsertMode.Single)
            {
                string entry = UriEditorPage.BrowseForSingleEntry(FindForm());
                if (!string.IsNullOrEmpty(entry))
                {
                    Text = entry;
                }
                return;
            }
            var settings = new ConnectionSettings
            {
                HeaderImage = HeaderImage,
                ConnectionAllowsMultipleEntries = ConnectionAllowsMultipleEntries,
                EntryType = EntryType,
                ShowNetworkBrowser = ShowNetworkBrowser,
                Entries = UriList,
                InsertMode = InsertMode == UriInsertMode.Combined ? ConnectionSettings.InsertModeKind.SingleConnection : ConnectionSettings.InsertModeKind.SeparateConnections
            };
            using (var dialog = PluginManager.Instance.CreateEntryEditorDialog(settings))
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                {
                    return;
                }
            }
            if (settings.ObjectPicker != null)
            {
                settings.Entries = settings.ObjectPicker.SelectedObjects.Select(picked => picked.Name).ToList();
            }
            InsertMode = settings.InsertMode == ConnectionSettings.InsertModeKind.SingleConnection ? UriInsertMode.Combined : UriInsertMode.Separate;
            Text = string.Join(";", settings.Entries);
        }
    }
}
