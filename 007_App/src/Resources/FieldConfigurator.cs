/*
 * Gives the description and MAC address editors their translated empty-field prompt, tooltip and
 * layout caption, so each TextEdit and its LayoutControlItem carry matching wording. Each method
 * sets three properties and keeps no state, so it can be called whenever both controls exist.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using UiHelpers;
using App.Web.Pages;

namespace Resources
{
    static class FieldConfigurator
    {
        public static void ConfigureDescriptionField(TextEdit textEdit, LayoutControlItem layoutControlItem)
        {
            // The prompt and the tooltip title use the caption after StripAccelerator. The layout
            // label keeps the "&" form and has a colon appended.
            textEdit.Properties.NullValuePrompt = "&Description".Translate().StripAccelerator();
            textEdit.SuperTip = ToolTipFactory.CreateToolTip("&Description".Translate().StripAccelerator(),
                "Enter a description.".Translate(),
                ResourceCatalog.StatusInformation_32x32, "", "");
            layoutControlItem.Text = "&Description".Translate().AppendColon();
        }

        public static void ConfigureMacAddressField(TextEdit textEdit, LayoutControlItem layoutControlItem)
        {
            textEdit.Properties.NullValuePrompt = "MAC Address (Physical Address)".Translate();
            textEdit.SuperTip = ToolTipFactory.CreateToolTip("MAC Address (Physical Address)".Translate(),
                "Use this optional field to record the remote computer's MAC address. You can then use this field in templates or tasks, like a wake-on-lan task, for example.".Translate(),
                ResourceCatalog.StatusInformation_32x32, "", "");
            layoutControlItem.Text = "&MAC Address".Translate().AppendColon();
        }
    }
}
