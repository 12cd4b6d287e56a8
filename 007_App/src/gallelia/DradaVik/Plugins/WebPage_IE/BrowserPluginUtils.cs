using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RoyalDocumentLibrary;
using RoyalDocumentLibrary.Utils;

namespace RoyalPasswords.BrowserExtensions
{
    /// <summary>
    /// The auto-fill mappings of web page connections and the script that applies them to the
    /// page shown in the embedded browser.
    /// </summary>
    public static class BrowserPluginUtils
    {
        /// <summary>
        /// Drops null, empty and whitespace-only entries and keeps the order.
        /// </summary>
        public static string[] GetAutoFillMappingsWithoutEmptyMappings(string[] mappings)
        {
            return (mappings ?? new string[0]).Where(m => !string.IsNullOrWhiteSpace(m)).ToArray();
        }

        /// <summary>
        /// A connection whose mappings are still in the older AutoFillMapping field gets them
        /// moved to AutoFillMappingX (both hold one AutoFillElement JSON string per entry).
        /// </summary>
        public static void ConvertOldAutoFillMappings(RoyalWebConnection webConnection)
        {
            if (webConnection == null)
            {
                return;
            }
            string[] oldMappings = GetAutoFillMappingsWithoutEmptyMappings(webConnection.AutoFillMapping);
            if (oldMappings.Length > 0 && GetAutoFillMappingsWithoutEmptyMappings(webConnection.AutoFillMappingX).Length == 0)
            {
                webConnection.AutoFillMappingX = oldMappings;
                webConnection.AutoFillMapping = new string[0];
            }
        }

        /// <summary>
        /// The script that applies the connection's mappings (its own, else its credential's) in
        /// the embedded browser, with values resolved as tokens against the connection and its
        /// credential; with reportResult it tells window.external (ScriptInterface) whether all
        /// mapped elements were found.
        /// </summary>
        public static string GetAutoFillMappingsForWebConnection(RoyalWebConnection webConnection, bool reportResult, bool passwordHidingLocked)
        {
            CredentialInfo credentialInfo;
            RoyalCredential credential;
            string[] mappings = webConnection.GetAutoFillMappings(out credentialInfo, out credential) ?? new string[0];
            return GetAutoFillScript(mappings, webConnection, webConnection.GetEffectiveCredential(false, string.Empty), reportResult, passwordHidingLocked);
        }

        /// <summary>
        /// A script that finds each mapped element (selector, else id, else name) and fills,
        /// clicks or focuses it. With passwordHidingLocked a value made from a password token
        /// goes only into password fields, so a locked-down document never shows it in a visible
        /// field.
        /// </summary>
        private static string GetAutoFillScript(string[] mappings, RoyalBase contextObject, CredentialInfo credential, bool reportResult, bool passwordHidingLocked)
        {
            var script = new StringBuilder();
            script.Append("(function(){var ok=true;");
            script.Append("function find(n,s){var e=null;if(s){try{e=document.querySelector(s);}catch(x){}}");
            script.Append("if(!e&&n){e=document.getElementById(n);if(!e){var l=document.getElementsByName(n);if(l.length>0){e=l[0];}}}return e;}");
            script.Append("var e;");
            foreach (AutoFillElement element in AutoFillElement.AutoFillElementListFromJsonStringArray(GetAutoFillMappingsWithoutEmptyMappings(mappings)))
            {
                if (element.Mode == AutoFillMode.Disabled)
                {
                    continue;
                }
                script.AppendFormat("e=find({0},{1});if(!e){{ok=false;}}else{{", ToJavaScriptString(element.Name), ToJavaScriptString(element.Selector));
                switch (element.Mode)
                {
                    case AutoFillMode.Click:
                        script.Append("e.click();");
                        break;
                    case AutoFillMode.Focus:
                        script.Append("e.focus();");
                        break;
                    default:
                        string value = (element.ReplacementValue ?? string.Empty).ResolveTokens(contextObject, credential, thisResolverObject: null);
                        bool passwordOnly = passwordHidingLocked && IsPasswordValue(element);
                        if (passwordOnly)
                        {
                            script.Append("if(e.type!='password'){ok=false;}else{");
                        }
                        script.AppendFormat("e.value={0};if(e.fireEvent){{try{{e.fireEvent('onchange');}}catch(x){{}}}}", ToJavaScriptString(value));
                        if (passwordOnly)
                        {
                            script.Append("}");
                        }
                        break;
                }
                script.Append("}");
            }
            if (reportResult)
            {
                script.Append("if(window.external){try{window.external.AutoFillResultReceived('{\"Success\":'+ok+'}');}catch(x){}}");
            }
            script.Append("})();");
            return script.ToString();
        }

        private static bool IsPasswordValue(AutoFillElement element)
        {
            return (element.ReplacementValue ?? string.Empty).IndexOf("Password", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static string ToJavaScriptString(string text)
        {
            if (text == null)
            {
                return "null";
            }
            var result = new StringBuilder("\"");
            foreach (char c in text)
            {
                if (c == '"' || c == '\\')
                {
                    result.Append('\\').Append(c);
                }
                else if (c < ' ' || c == '<' || c == '>' || c == '\u2028' || c == '\u2029')
                {
                    result.AppendFormat("\\u{0:x4}", (int)c);
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.Append('"').ToString();
        }
    }
}
