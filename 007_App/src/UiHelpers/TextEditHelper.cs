using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using App.Web.Pages;

namespace UiHelpers
{
    /// <summary>
    /// Editor helpers shared by the pages, and the calls that run code on a control's UI thread.
    /// </summary>
    internal static class TextEditHelper
    {
        /// <summary>
        /// Called from an editor's Enter handler. The editor places the caret after Enter has run,
        /// so the selection is made once the focus change is done.
        /// </summary>
        public static void SelectAllText(TextEdit edit)
        {
            if (edit == null || !edit.IsHandleCreated)
            {
                return;
            }
            edit.BeginInvoke(new MethodInvoker(edit.SelectAll));
        }

        /// <summary>
        /// Masks the editor's text with the system password character, or shows it as plain text.
        /// </summary>
        public static void SetPasswordChar(TextEdit edit, bool usePasswordChar)
        {
            edit.Properties.UseSystemPasswordChar = usePasswordChar;
        }

        /// <summary>
        /// Runs the action on the control's UI thread and waits for it.
        /// </summary>
        public static void InvokeIfRequired(Control control, MethodInvoker action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }

        public static TResult InvokeIfRequired<T, TResult>(T control, Func<T, TResult> function) where T : Control
        {
            if (control.InvokeRequired)
            {
                return (TResult)control.Invoke(function, control);
            }
            return function(control);
        }

        /// <summary>
        /// Queues the action on the control's UI thread and returns at once; without a window
        /// handle there is no message queue, so the action runs directly.
        /// </summary>
        public static void BeginInvokeIfNeeded(Control control, MethodInvoker action)
        {
            if (control.IsHandleCreated)
            {
                control.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// The screen's DPI relative to 96 DPI (1 at 100 %).
        /// </summary>
        public static float GetScaleFactor(Control control)
        {
            using (Graphics graphics = control.CreateGraphics())
            {
                return graphics.DpiX / 96f;
            }
        }

        /// <summary>
        /// The refresh animation drawn for the current skin: the light one on dark skins.
        /// </summary>
        public static Image GetBusyIndicatorImage()
        {
            string skinName = UserLookAndFeel.Default.ActiveSkinName ?? string.Empty;
            if (skinName.Contains("Dark") || skinName.Contains("Black"))
            {
                return ResourceCatalog.ViewRefreshProgressLight_16x16;
            }
            return ResourceCatalog.ViewRefreshProgressDark_16x16;
        }
    }
}
