using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace App.Web.Pages
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class PageImages
    {
        private static ResourceManager resourceManager;
        private static CultureInfo resourceCulture;

        internal PageImages()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("App.Web.Pages.PageImages", typeof(PageImages).Assembly);
                }
                return resourceManager;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap ActionAppBar_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionAppBar_16x16", resourceCulture); }
        }

        internal static Bitmap ActionAppBar_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionAppBar_32x32", resourceCulture); }
        }

        internal static Bitmap ActionAppSwitch_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionAppSwitch_16x16", resourceCulture); }
        }

        internal static Bitmap ActionAppSwitch_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionAppSwitch_32x32", resourceCulture); }
        }

        internal static Bitmap ActionBack_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionBack_16x16", resourceCulture); }
        }

        internal static Bitmap ActionBack_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionBack_32x32", resourceCulture); }
        }

        internal static Bitmap ActionBrowserSize_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionBrowserSize_16x16", resourceCulture); }
        }

        internal static Bitmap ActionBrowserSize_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionBrowserSize_32x32", resourceCulture); }
        }

        internal static Bitmap ActionBrowserSize_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionBrowserSize_48x48", resourceCulture); }
        }

        internal static Bitmap ActionCharms_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionCharms_16x16", resourceCulture); }
        }

        internal static Bitmap ActionCharms_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionCharms_32x32", resourceCulture); }
        }

        internal static Bitmap ActionCharPasteDelay_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionCharPasteDelay_16x16", resourceCulture); }
        }

        internal static Bitmap ActionCharPasteDelay_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionCharPasteDelay_32x32", resourceCulture); }
        }

        internal static Bitmap ActionCharSubst_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionCharSubst_16x16", resourceCulture); }
        }

        internal static Bitmap ActionCharSubst_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionCharSubst_32x32", resourceCulture); }
        }

        internal static Bitmap ActionCopy_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionCopy_16x16", resourceCulture); }
        }

        internal static Bitmap ActionCopy_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionCopy_32x32", resourceCulture); }
        }

        internal static Bitmap ActionDirectKeySequenceMode_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionDirectKeySequenceMode_16x16", resourceCulture); }
        }

        internal static Bitmap ActionDirectKeySequenceMode_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionDirectKeySequenceMode_32x32", resourceCulture); }
        }

        internal static Bitmap ActionExportCSV_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportCSV_16x16", resourceCulture); }
        }

        internal static Bitmap ActionExportCSV_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportCSV_32x32", resourceCulture); }
        }

        internal static Bitmap ActionExportHTML_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportHTML_16x16", resourceCulture); }
        }

        internal static Bitmap ActionExportHTML_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportHTML_32x32", resourceCulture); }
        }

        internal static Bitmap ActionExportHTML_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportHTML_48x48", resourceCulture); }
        }

        internal static Bitmap ActionExportImage_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportImage_16x16", resourceCulture); }
        }

        internal static Bitmap ActionExportImage_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportImage_32x32", resourceCulture); }
        }

        internal static Bitmap ActionExportImage_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportImage_48x48", resourceCulture); }
        }

        internal static Bitmap ActionExportPDF_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportPDF_16x16", resourceCulture); }
        }

        internal static Bitmap ActionExportPDF_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportPDF_32x32", resourceCulture); }
        }

        internal static Bitmap ActionExportPDF_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportPDF_48x48", resourceCulture); }
        }

        internal static Bitmap ActionExportXLS_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportXLS_16x16", resourceCulture); }
        }

        internal static Bitmap ActionExportXLS_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportXLS_32x32", resourceCulture); }
        }

        internal static Bitmap ActionExportXLS_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionExportXLS_48x48", resourceCulture); }
        }

        internal static Bitmap ActionFind_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionFind_16x16", resourceCulture); }
        }

        internal static Bitmap ActionFind_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionFind_32x32", resourceCulture); }
        }

        internal static Bitmap ActionForward_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionForward_16x16", resourceCulture); }
        }

        internal static Bitmap ActionForward_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionForward_32x32", resourceCulture); }
        }

        internal static Bitmap ActionHighlight_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionHighlight_16x16", resourceCulture); }
        }

        internal static Bitmap ActionHighlight_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionHighlight_32x32", resourceCulture); }
        }

        internal static Bitmap ActionHome_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionHome_16x16", resourceCulture); }
        }

        internal static Bitmap ActionHome_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionHome_32x32", resourceCulture); }
        }

        internal static Bitmap ActionKeyboardScrolling_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionKeyboardScrolling_16x16", resourceCulture); }
        }

        internal static Bitmap ActionKeyboardScrolling_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionKeyboardScrolling_32x32", resourceCulture); }
        }

        internal static Bitmap ActionLinePasteDelay_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionLinePasteDelay_16x16", resourceCulture); }
        }

        internal static Bitmap ActionLinePasteDelay_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionLinePasteDelay_32x32", resourceCulture); }
        }

        internal static Bitmap ActionMousePaste_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionMousePaste_16x16", resourceCulture); }
        }

        internal static Bitmap ActionMousePaste_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionMousePaste_32x32", resourceCulture); }
        }

        internal static Bitmap ActionOpenInBrowser_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionOpenInBrowser_16x16", resourceCulture); }
        }

        internal static Bitmap ActionOpenInBrowser_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionOpenInBrowser_32x32", resourceCulture); }
        }

        internal static Bitmap ActionPause_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionPause_16x16", resourceCulture); }
        }

        internal static Bitmap ActionPause_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionPause_32x32", resourceCulture); }
        }

        internal static Bitmap ActionRefreshPage_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionRefreshPage_16x16", resourceCulture); }
        }

        internal static Bitmap ActionRefreshPage_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionRefreshPage_32x32", resourceCulture); }
        }

        internal static Bitmap ActionSelectAll_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSelectAll_16x16", resourceCulture); }
        }

        internal static Bitmap ActionSelectAll_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSelectAll_32x32", resourceCulture); }
        }

        internal static Bitmap ActionSelectionMode_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSelectionMode_16x16", resourceCulture); }
        }

        internal static Bitmap ActionSelectionMode_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSelectionMode_32x32", resourceCulture); }
        }

        internal static Bitmap ActionSelectNone_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSelectNone_16x16", resourceCulture); }
        }

        internal static Bitmap ActionSelectNone_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSelectNone_32x32", resourceCulture); }
        }

        internal static Bitmap ActionSendBreak_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSendBreak_16x16", resourceCulture); }
        }

        internal static Bitmap ActionSendBreak_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSendBreak_32x32", resourceCulture); }
        }

        internal static Bitmap ActionSendSAS_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSendSAS_16x16", resourceCulture); }
        }

        internal static Bitmap ActionSendSAS_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSendSAS_32x32", resourceCulture); }
        }

        internal static Bitmap ActionSmartReconnect_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSmartReconnect_16x16", resourceCulture); }
        }

        internal static Bitmap ActionSmartReconnect_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSmartReconnect_32x32", resourceCulture); }
        }

        internal static Bitmap ActionSmartSizing_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSmartSizing_16x16", resourceCulture); }
        }

        internal static Bitmap ActionSmartSizing_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSmartSizing_32x32", resourceCulture); }
        }

        internal static Bitmap ActionSmartSizing_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSmartSizing_48x48", resourceCulture); }
        }

        internal static Bitmap ActionSnap_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSnap_16x16", resourceCulture); }
        }

        internal static Bitmap ActionSnap_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSnap_32x32", resourceCulture); }
        }

        internal static Bitmap ActionStart_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionStart_16x16", resourceCulture); }
        }

        internal static Bitmap ActionStart_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionStart_32x32", resourceCulture); }
        }

        internal static Bitmap ActionSystemMenu_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSystemMenu_16x16", resourceCulture); }
        }

        internal static Bitmap ActionSystemMenu_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSystemMenu_32x32", resourceCulture); }
        }

        internal static Bitmap ActionToolbar_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionToolbar_16x16", resourceCulture); }
        }

        internal static Bitmap ActionToolbar_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionToolbar_32x32", resourceCulture); }
        }

        internal static Bitmap InternetExplorer_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("InternetExplorer_16x16", resourceCulture); }
        }

        internal static Bitmap InternetExplorer_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("InternetExplorer_32x32", resourceCulture); }
        }

        internal static Bitmap InternetExplorer_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("InternetExplorer_48x48", resourceCulture); }
        }

        internal static Bitmap PageAdvanced_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageAdvanced_16x16", resourceCulture); }
        }

        internal static Bitmap PageAdvanced_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageAdvanced_48x48", resourceCulture); }
        }

        internal static Bitmap PageColors_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageColors_16x16", resourceCulture); }
        }

        internal static Bitmap PageColors_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageColors_48x48", resourceCulture); }
        }

        internal static Bitmap PageCounters_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageCounters_16x16", resourceCulture); }
        }

        internal static Bitmap PageCounters_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("PageCounters_32x32", resourceCulture); }
        }

        internal static Bitmap PageCustomContent_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageCustomContent_16x16", resourceCulture); }
        }

        internal static Bitmap PageCustomContent_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageCustomContent_48x48", resourceCulture); }
        }

        internal static Bitmap PageDisplayOptions_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageDisplayOptions_16x16", resourceCulture); }
        }

        internal static Bitmap PageDisplayOptions_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageDisplayOptions_48x48", resourceCulture); }
        }

        internal static Bitmap PageGateway_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageGateway_16x16", resourceCulture); }
        }

        internal static Bitmap PageGateway_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageGateway_48x48", resourceCulture); }
        }

        internal static Bitmap PageHyperV_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageHyperV_16x16", resourceCulture); }
        }

        internal static Bitmap PageInput_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageInput_16x16", resourceCulture); }
        }

        internal static Bitmap PageInput_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageInput_48x48", resourceCulture); }
        }

        internal static Bitmap PageLogging_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageLogging_16x16", resourceCulture); }
        }

        internal static Bitmap PageLogging_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("PageLogging_32x32", resourceCulture); }
        }

        internal static Bitmap PageLogging_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageLogging_48x48", resourceCulture); }
        }

        internal static Bitmap PagePerformance_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PagePerformance_16x16", resourceCulture); }
        }

        internal static Bitmap PagePerformance_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PagePerformance_48x48", resourceCulture); }
        }

        internal static Bitmap PageProxy_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageProxy_16x16", resourceCulture); }
        }

        internal static Bitmap PageProxy_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageProxy_48x48", resourceCulture); }
        }

        internal static Bitmap PageRedirection_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageRedirection_16x16", resourceCulture); }
        }

        internal static Bitmap PageRedirection_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageRedirection_48x48", resourceCulture); }
        }

        internal static Bitmap PageRedirectionAudio_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageRedirectionAudio_48x48", resourceCulture); }
        }

        internal static Bitmap PageSerial_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageSerial_16x16", resourceCulture); }
        }

        internal static Bitmap PageSerial_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageSerial_48x48", resourceCulture); }
        }

        internal static Bitmap PageSSHSettings_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageSSHSettings_16x16", resourceCulture); }
        }

        internal static Bitmap PageTunnels_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageTunnels_16x16", resourceCulture); }
        }

        internal static Bitmap PageTunnels_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageTunnels_48x48", resourceCulture); }
        }

        internal static Bitmap Putty_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("Putty_16x16", resourceCulture); }
        }

        internal static Bitmap Putty_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("Putty_32x32", resourceCulture); }
        }

        internal static Bitmap Putty_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("Putty_48x48", resourceCulture); }
        }

        internal static Bitmap Rebex_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("Rebex_16x16", resourceCulture); }
        }

        internal static Bitmap Rebex_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("Rebex_32x32", resourceCulture); }
        }

        internal static Bitmap Rebex_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("Rebex_48x48", resourceCulture); }
        }

        internal static Icon RoyalPerformanceConnection
        {
            get { return (Icon)ResourceManager.GetObject("RoyalPerformanceConnection", resourceCulture); }
        }

        internal static Bitmap RoyalPerformanceConnection_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalPerformanceConnection_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalPerformanceConnection_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalPerformanceConnection_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalPerformanceConnection_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalPerformanceConnection_48x48", resourceCulture); }
        }

        internal static Bitmap RoyalPerformanceConnectionTemplate_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalPerformanceConnectionTemplate_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalPerformanceConnectionTemplate_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalPerformanceConnectionTemplate_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalPerformanceConnectionTemplate_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalPerformanceConnectionTemplate_48x48", resourceCulture); }
        }

        internal static Icon RoyalRDSConnection
        {
            get { return (Icon)ResourceManager.GetObject("RoyalRDSConnection", resourceCulture); }
        }

        internal static Bitmap RoyalRDSConnection_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalRDSConnection_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalRDSConnection_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalRDSConnection_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalRDSConnection_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalRDSConnection_48x48", resourceCulture); }
        }

        internal static Bitmap RoyalRDSConnectionActive_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalRDSConnectionActive_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalRDSConnectionTemplate_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalRDSConnectionTemplate_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalRDSConnectionTemplate_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalRDSConnectionTemplate_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalRDSConnectionTemplate_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalRDSConnectionTemplate_48x48", resourceCulture); }
        }

        internal static Icon RoyalSSHConnection
        {
            get { return (Icon)ResourceManager.GetObject("RoyalSSHConnection", resourceCulture); }
        }

        internal static Bitmap RoyalSSHConnection_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalSSHConnection_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalSSHConnection_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalSSHConnection_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalSSHConnection_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalSSHConnection_48x48", resourceCulture); }
        }

        internal static Bitmap RoyalSSHConnectionActive_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalSSHConnectionActive_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalSSHConnectionTemplate_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalSSHConnectionTemplate_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalSSHConnectionTemplate_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalSSHConnectionTemplate_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalSSHConnectionTemplate_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalSSHConnectionTemplate_48x48", resourceCulture); }
        }

        internal static Icon RoyalVNCConnection
        {
            get { return (Icon)ResourceManager.GetObject("RoyalVNCConnection", resourceCulture); }
        }

        internal static Bitmap RoyalVNCConnection_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalVNCConnection_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalVNCConnection_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalVNCConnection_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalVNCConnection_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalVNCConnection_48x48", resourceCulture); }
        }

        internal static Bitmap RoyalVNCConnectionTemplate_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalVNCConnectionTemplate_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalVNCConnectionTemplate_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalVNCConnectionTemplate_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalVNCConnectionTemplate_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalVNCConnectionTemplate_48x48", resourceCulture); }
        }

        internal static Icon RoyalWebConnection
        {
            get { return (Icon)ResourceManager.GetObject("RoyalWebConnection", resourceCulture); }
        }

        internal static Bitmap RoyalWebConnection_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalWebConnection_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalWebConnection_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalWebConnection_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalWebConnection_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalWebConnection_48x48", resourceCulture); }
        }

        internal static Bitmap RoyalWebConnectionTemplate_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalWebConnectionTemplate_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalWebConnectionTemplate_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalWebConnectionTemplate_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalWebConnectionTemplate_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalWebConnectionTemplate_48x48", resourceCulture); }
        }

        internal static Bitmap UltraVNC_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("UltraVNC_16x16", resourceCulture); }
        }

        internal static Bitmap UltraVNC_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("UltraVNC_32x32", resourceCulture); }
        }

        internal static Bitmap UltraVNC_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("UltraVNC_48x48", resourceCulture); }
        }
    }
}
