using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using gallelia.DradaVik;
using RoyalDocumentLibrary;
using RoyalDocumentLibrary.Utils;

namespace RoyalPasswords.BrowserExtensions
{
    /// <summary>
    /// The local HTTP listener the browser extensions ask for auto-fill data. A GET with the
    /// page address in the "url" query parameter is answered with the web connections and
    /// credentials of the open documents whose URL has the same host, each with its resolved
    /// mappings:
    /// {"Type":"DradaVik","Entries":[{"Name":"...","Mappings":[{"Mode":0,"Name":"...",...}]}]}.
    /// No cross-origin header is sent, so web pages cannot read the answer.
    /// </summary>
    public class BrowserPluginServer
    {
        private readonly RoyalStore store;
        private readonly RoyalLogStoreCompound logStore;
        private readonly PasswordManagerType passwordManagerType;
        private readonly HttpListener listener = new HttpListener();

        public BrowserPluginServer(RoyalStore store, RoyalLogStoreCompound logStore, IPAddress address, int port, PasswordManagerType passwordManagerType)
        {
            this.store = store;
            this.logStore = logStore;
            this.passwordManagerType = passwordManagerType;
            listener.Prefixes.Add(string.Format("http://{0}:{1}/", address, port));
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void OnRequest(IAsyncResult asyncResult)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(asyncResult);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception)
            {
                // the listener was stopped
                return;
            }

            try
            {
                byte[] body = Encoding.UTF8.GetBytes(GetAnswer(context.Request.QueryString["url"]));
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception ex)
            {
                logStore.Add(RoyalLogEntry.Severities.Error, "Browser Plugin Server", ex.Message, ex.ToString(), ex);
                context.Response.StatusCode = 500;
            }
            finally
            {
                context.Response.Close();
            }
        }

        private string GetAnswer(string url)
        {
            StringBuilder entries = new StringBuilder();
            string host = GetHost(url);

            if (host != null)
            {
                foreach (RoyalDocument document in store.RoyalDocuments)
                {
                    bool passwordHidingLocked = document.IsPasswordHidingLocked();
                    foreach (RoyalBase royalObject in document.GetChildren(true))
                    {
                        RoyalWebConnection webConnection = royalObject as RoyalWebConnection;
                        RoyalCredential credential = royalObject as RoyalCredential;
                        string mappings = null;

                        if (webConnection != null && host.Equals(GetHost(webConnection.URI.ResolveTokens(webConnection, null, thisResolverObject: null)), StringComparison.OrdinalIgnoreCase))
                        {
                            CredentialInfo credentialInfo;
                            RoyalCredential mappingCredential;
                            mappings = GetMappingsJson(webConnection.GetAutoFillMappings(out credentialInfo, out mappingCredential), webConnection,
                                webConnection.GetEffectiveCredential(false, string.Empty), passwordHidingLocked);
                        }
                        else if (credential != null && host.Equals(GetHost(credential.URL), StringComparison.OrdinalIgnoreCase))
                        {
                            mappings = GetMappingsJson(BrowserPluginUtils.GetAutoFillMappingsWithoutEmptyMappings(credential.AutoFillMapping),
                                credential, new CredentialInfo(credential), passwordHidingLocked);
                        }

                        if (mappings != null && mappings != "[]")
                        {
                            entries.Append(entries.Length > 0 ? "," : string.Empty)
                                .AppendFormat("{{\"Name\":{0},\"Mappings\":{1}}}", ToJson(royalObject.Name), mappings);
                        }
                    }
                }
            }

            return string.Format("{{\"Type\":{0},\"Entries\":[{1}]}}", ToJson(passwordManagerType.ToString()), entries);
        }

        /// <summary>
        /// The mappings with their values resolved as tokens; when password hiding is locked for
        /// the document, password tokens are not resolved.
        /// </summary>
        private static string GetMappingsJson(string[] mappings, RoyalBase contextObject, CredentialInfo credentialInfo, bool passwordHidingLocked)
        {
            List<AutoFillElement> elements = AutoFillElement.AutoFillElementListFromJsonStringArray(mappings);
            foreach (AutoFillElement element in elements)
            {
                element.ReplacementValue = element.ReplacementValue.ResolveTokens(contextObject, credentialInfo, beforeResolveTokenCallback: (s, e) =>
                    {
                        if (passwordHidingLocked && e.TokenData.PolicyName == "DoNotAllowRevealPasswords")
                        {
                            e.Cancel = true;
                        }
                    });
            }
            return "[" + string.Join(",", AutoFillElement.AutoFillElementListToJsonStringArray(elements)) + "]";
        }

        private static string GetHost(string url)
        {
            Uri uri;
            if (string.IsNullOrWhiteSpace(url))
            {
                return null;
            }
            if (!url.Contains("://"))
            {
                url = "http://" + url;
            }
            return Uri.TryCreate(url, UriKind.Absolute, out uri) ? uri.Host : null;
        }

        private static string ToJson(string value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(string)).WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
