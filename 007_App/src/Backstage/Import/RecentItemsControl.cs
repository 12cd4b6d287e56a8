/*
 * Keeps a most-recent-first list of file paths, split into pinned and unpinned entries, and
 * mirrors it as RecentFileLabel rows inside the host control passed to the constructor. Entries
 * arrive through AddEntry or AddEntries as "path|true" or "path|false" strings. Each entry is
 * filtered by extension, put at the front of the pinned or unpinned list, and the total is capped
 * at MaxRecentEntries. SaveEntries writes the lists back in the same format. Most changes end in
 * UpdateList, which disposes every row and rebuilds them from the two lists. Clicks and pin
 * toggles on a row return through ctl_Click and ctl_CheckedChanged and are forwarded as
 * LabelClicked, LabelRightClicked and CheckedChange.
 */
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System;
using CytaTro.Utils; //For FormatWith on strings
using App.Logging;
using DevExpress.XtraEditors;

namespace Backstage.Import
{
    class RecentItemsControl
    {
        #region Local variables

        private readonly Control _control;

        private readonly Image _imgChecked;
        private readonly Image _imgUnchecked;
        private readonly Image _imgGlyph;
        private string _defaultFileExtension;
        private Dictionary<string, Image> _additionalFileTypes;
        private RecentFileLabel.RecentItemKind _itemType;
        /// <summary>
        /// This is the cap on pinned plus unpinned entries together, enforced by AddEntry and by
        /// the MaxRecentEntries setter.
        /// </summary>
        int maxRecentEntries = 10;

        #endregion

        #region Properties

        public string DefaultFileExtension
        {
            get
            {
                return _defaultFileExtension;
            }
            set
            {
                _defaultFileExtension = value;
            }
        }

        public Dictionary<string, Image> AdditionalFileTypes
        {
            get
            {
                return _additionalFileTypes;
            }
            set
            {
                _additionalFileTypes = value;
            }
        }

        public RecentFileLabel.RecentItemKind ItemType
        {
            get
            {
                return _itemType;
            }
            set
            {
                _itemType = value;
            }
        }

        public int MaxRecentEntries
        {
            get { return maxRecentEntries; }
            set { 
                //If the number to dispay decreases we need to remove the items that are not included anymore
                bool increased = (value < maxRecentEntries);
                maxRecentEntries = value;
                // Here the local named increased is true only when the cap went down. Pinned
                // entries are kept first, then unpinned ones in order, until the cap is reached.
                // Example: lowering the cap from 10 to 3 with pinned [a,b] and unpinned [c,d,e]
                // keeps [a,b] and [c]. Raising the cap trims nothing and does not rebuild the
                // rows.
                if (increased)
                {
                    List<string> newPinned = new List<string>();
                    List<string> newUnpinned = new List<string>();
                    foreach (string pinned in PinnedFiles.Where(s => newPinned.Count + newUnpinned.Count < maxRecentEntries))
                    {
                        newPinned.Add(pinned);
                    }

                    foreach (string unpinned in UnPinnedFiles.Where(s => newPinned.Count + newUnpinned.Count < maxRecentEntries))
                    {
                        newUnpinned.Add(unpinned);
                    }

                    PinnedFiles = newPinned;
                    UnPinnedFiles = newUnpinned;

                    UpdateList();
                }
            }
        }

        

        /// <summary>
        /// Index 0 is the most recently added unpinned file.
        /// </summary>
        private List<string> unPinnedFiles = new List<string>();
        private List<string> UnPinnedFiles { get { return unPinnedFiles; } set { unPinnedFiles = value; } }

        private List<string> pinnedFiles = new List<string>();
        private List<string> PinnedFiles { get { return pinnedFiles; } set { pinnedFiles = value; } }

        #endregion

        #region Events

        public event EventHandler LabelClicked;
        public event EventHandler LabelRightClicked;
        public event EventHandler CheckedChange;

        #endregion

        #region Constructors

        public RecentItemsControl(Control cont, Image iChecked, Image iUnchecked, Image glyph, bool indexedList, bool showDescription)
            : this(cont, iChecked, iUnchecked, glyph)
        {
            ShowDescription = showDescription;
        }

        public RecentItemsControl(Control cont, Image iChecked, Image iUnchecked, Image glyph)
            : this(cont, iChecked, iUnchecked)
        {
            _imgGlyph = glyph;
        }

        public RecentItemsControl(Control cont, Image iChecked, Image iUnchecked)
        {
            _imgChecked = iChecked;
            _imgUnchecked = iUnchecked;
            _control = cont;
            ItemType = RecentFileLabel.RecentItemKind.Normal;
            // ItemType starts as Normal, so extension filtering applies. DefaultFileExtension must
            // be set before AddEntry, because FileMatchesFilter calls ToLowerInvariant on it.
            _additionalFileTypes = new Dictionary<string, Image>();
        }

        #endregion

        #region Functions

        /// <summary>
        /// The loop walks the array from last to first because AddEntry inserts at the front, so
        /// files[0] ends up first. Blank entries are skipped, and the batch runs with the host's
        /// layout suspended.
        /// </summary>
        public void AddEntries(string[] files)
        {
            if (files == null || files.Length == 0)
                return;

            //Don't resize the cotrol witil update is done
            _control.SuspendLayout();
            for (int i = files.Length - 1; i > -1; i--)
            {
                if (!string.IsNullOrWhiteSpace(files[i]))
                    AddEntry(files[i]);
            }

            _control.ResumeLayout();
        }

        public string[] SaveEntries()
        {
            ArrayList res = new ArrayList();
            foreach (string dd in PinnedFiles)
            {
                // Pinned paths are written first. AddEntry reads the flag back case-insensitively,
                // so either spelling of true restores the pin.
                res.Add("{0}|{1}".FormatWith(dd, true));
            }

            foreach (string dd in UnPinnedFiles)
            {
                res.Add("{0}|{1}".FormatWith(dd, false));
            }

            return (string[])res.ToArray(typeof(string));
        }

        public void AddEntry(object obj)
        {
            // Anything after the first '|' is the pin flag. A path without one is unpinned, and a
            // second part other than "true" in any case also reads as unpinned.
            string[] splitter = obj.ToString().Split('|');
            string file = splitter[0];
            bool checked_ = false;
            try
            {
                if (splitter.Length > 1)
                    checked_ = splitter[1].ToLower().Equals("true");
            }
            catch { checked_ = false; }

            if (!FileMatchesFilter(file))
                return;

            // An entry that is already listed keeps its current pin state rather than the flag
            // passed in, and is removed here so it can move to the front.
            if (PinnedFiles.Contains(file))
            {
                checked_ = true;
                PinnedFiles.Remove(file);
            }
            else if (UnPinnedFiles.Contains(file))
            {
                checked_ = false;
                UnPinnedFiles.Remove(file);
            }

            List<string> list = null;
            list = checked_ ? PinnedFiles : UnPinnedFiles;

            // When the lists are full, the oldest unpinned entry is dropped first, and the last
            // pinned one only when no unpinned entries remain. With a cap of zero or less and both
            // lists empty, the call returns without adding anything.
            if (UnPinnedFiles.Count + PinnedFiles.Count >= maxRecentEntries)
            {
                if (UnPinnedFiles.Count > 0)
                    UnPinnedFiles.RemoveAt(UnPinnedFiles.Count - 1);
                else if (PinnedFiles.Count > 0)
                    PinnedFiles.RemoveAt(PinnedFiles.Count - 1);
                else
                    return;
            }

            list.Insert(0, file);

            UpdateList();
        }

        public void RemoveEntry(string file)
        {
            // Both lists are checked, and the rows are rebuilt even when the path was in neither.
            if (UnPinnedFiles.Contains(file))
                UnPinnedFiles.Remove(file);
            if (PinnedFiles.Contains(file))
                PinnedFiles.Remove(file);

            UpdateList();
        }

        public void ClearEntries(bool clearPinned, bool clearUnpinned)
        {
            if (clearPinned)
                PinnedFiles.Clear();
            if (clearUnpinned)
                UnPinnedFiles.Clear();

            UpdateList();
        }

        private RecentFileLabel CreateControl(string file, bool isChecked)
        {
            // The path goes into Tag, which ctl_CheckedChanged reads back. The text is only the
            // file name; with ShowDescription the full path appears under it in gray.
            RecentFileLabel ctl = new RecentFileLabel
            {
                RecentItemType = ItemType,
                Tag = file,
                Glyph = GetItemImage(file),
                Checked = isChecked,
                AutoHeight = true,
                Dock = DockStyle.Top,
                Image = _imgUnchecked,
                SelectedImage = _imgChecked
            };
            _control.Controls.Add(ctl);
            if (ShowDescription)
            {
                ctl.Text = GetFileName(file);
                ctl.Description = file;
                ctl.AppearanceDescription.Options.UseForeColor = true;
                ctl.AppearanceDescription.ForeColor = Color.Gray;
            }
            else
                ctl.Text = GetFileName(file);
            ctl.Click += ctl_Click;
            ctl.CheckedChanged += ctl_CheckedChanged;

            return ctl;
        }

        private static string GetFileName(object innerItem)
        {
            // FileInfo only parses the path here, so the file does not need to exist.
            return new FileInfo(innerItem.ToString()).Name;
        }

        private void UpdateList()
        {
            _control.SuspendLayout();
            //Remove all items
            foreach (Control cont in _control.Controls.Cast<Control>().ToList())
            {
                if (cont is LabelControl)
                    cont.Dispose();

                RecentFileLabel recentItem = cont as RecentFileLabel;
                if (recentItem != null)
                {
                    recentItem.Click -= ctl_Click;
                    recentItem.CheckedChanged -= ctl_CheckedChanged;
                    recentItem.Dispose();
                }
            }
            _control.Controls.Clear();

            //Add all unpinned items
            for (int i = UnPinnedFiles.Count - 1; i > -1; i--)
            {
                CreateControl(UnPinnedFiles[i], false);
            }

            //Add the splitter if there are pinned items
            if (PinnedFiles.Count > 0)
            {
                //Add a spitter between unpinned and pinned
                LabelControl splitter = new LabelControl
                {
                    AutoSizeMode = LabelAutoSizeMode.None,
                    Text = string.Empty,
                    Height = 10,
                    LineOrientation = LabelLineOrientation.Horizontal,
                    LineVisible = true,
                    Dock = DockStyle.Top
                };
                _control.Controls.Add(splitter);
            }

            //Add all pinned items
            for (int i = PinnedFiles.Count - 1; i > -1; i--)
            {
                CreateControl(PinnedFiles[i], true);
            }
            _control.ResumeLayout();
        }

        private void ctl_CheckedChanged(object sender, EventArgs e)
        {
            RecentFileLabel item = (RecentFileLabel)sender;
            string file = item.Tag.ToString();
            // Toggling moves the path to the front of the other list and rebuilds, which disposes
            // the row that raised this event. CheckedChange then gets the path string as its
            // sender, not the row.
            if (item.Checked)
            {
                UnPinnedFiles.Remove(file);
                PinnedFiles.Insert(0, file);
            }
            else
            {
                PinnedFiles.Remove(file);
                UnPinnedFiles.Insert(0, file);
            }

            UpdateList();
            if (CheckedChange != null) CheckedChange(file, e);
        }

        private void ctl_Click(object sender, EventArgs e)
        {
            MouseEventArgs mouseEventArgs = e as MouseEventArgs;
            // Only mouse clicks are forwarded. A Click without MouseEventArgs, and buttons other
            // than left and right, are ignored.
            if (mouseEventArgs == null) return;

            if (mouseEventArgs.Button == MouseButtons.Left && LabelClicked != null)
            {
                LabelClicked(sender, e);
            }
            else if (mouseEventArgs.Button == MouseButtons.Right && LabelRightClicked != null)
            {
                LabelRightClicked(sender, e);
            }
        }

        private bool FileMatchesFilter(string file)
        {
            // Items that are not Normal skip filtering. Otherwise a file passes if its lowercased
            // extension matches DefaultFileExtension in lowercase or is a key of
            // AdditionalFileTypes. Those keys are compared as they are, so they must be lowercase
            // with the dot, e.g. ".csv".
            if (ItemType != RecentFileLabel.RecentItemKind.Normal)
                return true;

            string extension = new FileInfo(file).Extension.ToLowerInvariant();
            if (DefaultFileExtension.ToLowerInvariant() == extension)
                return true;

            return AdditionalFileTypes.ContainsKey(extension);
        }

        private Image GetItemImage(string file)
        {
            if (ItemType != RecentFileLabel.RecentItemKind.Normal)
                return _imgGlyph;

            string extension = new FileInfo(file).Extension.ToLowerInvariant();
            if (DefaultFileExtension.ToLowerInvariant() == extension)
                return _imgGlyph;

            // This returns null for an unlisted extension, which FileMatchesFilter already rejects
            // for Normal items.
            return AdditionalFileTypes.ContainsKey(extension) ? AdditionalFileTypes[extension] : null;
        }
        #endregion

        public bool ShowDescription { get; set; }
    }
}
