/*
 * Collects every running process whose program path can be read, sorts them by name and shows each
 * one as a row in a list box. SetPageFromObject fills the entries list and the list box in the
 * same sorted order, so a row's index is also its index in entries. ValidatePage requires a
 * selected row, and UpdateObjectFromPage then replaces the page's data object with the chosen
 * tuple.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Web.Pages;
using DevExpress.XtraEditors;
using gallelia.DradaVik.Shell;
using Resources;

namespace App.Extensions
{
    /// <summary>
    /// Lists the running processes whose program file can be read; the chosen one is handed back
    /// as a Tuple of name, command, arguments and working directory (ExternalApplicationPage's
    /// window picker).
    /// </summary>
    internal class WindowPickerPage : PropertyPageBase
    {
        private ListBoxControl ListBoxProcesses;

        /// <summary>
        /// Kept in the same order as the list box rows, so SelectedIndex indexes it directly.
        /// </summary>
        private readonly List<Tuple<string, string, string, string>> entries = new List<Tuple<string, string, string, string>>();

        public WindowPickerPage()
        {
            ListBoxProcesses = new ListBoxControl { Dock = DockStyle.Fill, Name = "ListBoxProcesses" };
            Controls.Add(ListBoxProcesses);
            Size = new Size(480, 330);
        }

        public static WindowPickerPage Create()
        {
            return new WindowPickerPage();
        }

        public static string GetPageTitle()
        {
            return Localizer.Translate("Window Picker");
        }

        public static Image GetPageIcon()
        {
            return ImageResources.ActionOpenApplicationFolder_16x16;
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    // Reading MainModule throws for processes this one may not inspect, so the
                    // catch drops them before anything is added.
                    string fileName = process.MainModule.FileName;
                    // Example: a process titled "Report - Editor" with file C:\Tools\edit.exe
                    // becomes ("Report - Editor", "C:\Tools\edit.exe", "", "C:\Tools"). A process
                    // with an empty title uses its process name instead.
                    string name = string.IsNullOrEmpty(process.MainWindowTitle) ? process.ProcessName : process.MainWindowTitle;
                    entries.Add(new Tuple<string, string, string, string>(name, fileName, string.Empty, Path.GetDirectoryName(fileName)));
                }
                catch (Exception)
                {
                    // Processes of other users or the system cannot be read and are left out.
                }
                finally
                {
                    process.Dispose();
                }
            }
            // Sorting before any row is added keeps row i matched to entries[i].
            entries.Sort((a, b) => string.Compare(a.Item1, b.Item1, StringComparison.CurrentCultureIgnoreCase));
            foreach (var entry in entries)
            {
                ListBoxProcesses.Items.Add(string.Format("{0} ({1})", entry.Item1, entry.Item2));
            }
        }

        public override bool ValidatePage()
        {
            if (ListBoxProcesses.SelectedIndex < 0)
            {
                ErrorMessage = Localizer.Translate("Select a process window.");
                return false;
            }
            return base.ValidatePage();
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            if (ListBoxProcesses.SelectedIndex >= 0)
            {
                // The ref parameter is replaced by the tuple itself, so the caller gets a Tuple
                // back rather than the object it passed in.
                dataObject = entries[ListBoxProcesses.SelectedIndex];
            }
        }
    }
}
