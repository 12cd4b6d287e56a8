/*
 * Receives an autofill result as JSON from a COM caller, parses it and hands it to subscribers of
 * AutoFillResultReceivedEvent.
 */
using System;
using System.Windows.Forms;
using App.Connections.Model;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik.Plugins.WebPage_IE
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ScriptInterface
    {
        public delegate void AutoFillResultReceivedDelegate(RoyalPasswords.BrowserExtensions.AutoFillResult result);

        public event AutoFillResultReceivedDelegate AutoFillResultReceivedEvent;

        public void AutoFillResultReceived(string resultJson)
        {
            try
            {
                // With no subscriber, the JSON is not parsed at all.
                if (AutoFillResultReceivedEvent != null)
                {
                    var result = RoyalPasswords.BrowserExtensions.AutoFillResult.FromJson(resultJson.ToString());
                    AutoFillResultReceivedEvent(result);
                }
            }
            catch (Exception ex)
            {
                // Parse or handler failures, including a null argument, are logged as plugin
                // errors instead of reaching the caller.
                PluginManager.Instance.LogPluginEvent(WebPagePlugin.PluginGuid, null,
                    RoyalLogEntry.Severities.Error, "Plugin", ex.Message, ex.ToString(), null);
            }
        }
    }
}
