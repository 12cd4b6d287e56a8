/*
 * Starts EventHub's browser extension listener against a private store that holds one credential,
 * and checks what an HTTP query for a site gets back. The constructor builds the store, the
 * document and a free loopback port before each test. Ask puts the store into EventHub, starts the
 * listener, makes one GET and stops the listener again. Dispose then gives the program's store
 * back, so each test sees a fresh listener serving only its own document.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using gallelia.DradaVik.Events;
using RoyalDocumentLibrary;
using RoyalPasswords.BrowserExtensions;
using Xunit;

namespace DradaVik.Tests
{
    /// <summary>
    /// xUnit creates a new instance for every test, so the constructor and Dispose run around each
    /// one.
    /// </summary>
    public class BrowserPluginServerTests : IDisposable
    {
        // Tests that put their own store into EventHub give the program's store back afterwards.
        readonly RoyalStore programStore = EventHub.Hub.Store;

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        /// <summary>
        /// doc is kept so a test can lock it down before asking, and url is the query prefix built
        /// from the chosen port.
        /// </summary>
        readonly RoyalStore store;
        readonly RoyalDocument doc;
        readonly string url;

        // A document with a credential for shop.test that fills its user name and password, and
        // the listener options pointing at a free loopback port.
        public BrowserPluginServerTests()
        {
            store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            doc = store.CreateNewDocument();
            var credential = (RoyalCredential)store.CreateNewRoyalObjectByName("RoyalCredential");
            credential.Name = "Shop";
            doc.Add(credential, Guid.Empty);
            credential.UserName = "bob";
            credential.Password = "s3cret";
            credential.URL = "https://shop.test/login";
            // The mapping stores the placeholders as they are; the tests expect bob and s3cret in
            // their place, so the listener does the substituting.
            credential.AutoFillMapping = AutoFillElement.AutoFillElementListToJsonStringArray(new List<AutoFillElement>
            {
                new AutoFillElement { Mode = AutoFillMode.ReplaceValue, Selector = "#user", ReplacementValue = "$EffectiveUsername$" },
                new AutoFillElement { Mode = AutoFillMode.ReplaceValue, Selector = "#pw", ReplacementValue = "$EffectivePassword$" }
            });
            // Port 0 lets the operating system pick a free port, and the probe is stopped at once
            // so the plugin server can bind that number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            store.Options.PMListenerPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = "http://127.0.0.1:" + store.Options.PMListenerPort + "/?url=";
        }

        /// <summary>
        /// The store is set before the start so the listener serves this test's document, and
        /// stopping it in finally frees the port even when the request throws.
        /// </summary>
        string Ask(string site)
        {
            EventHub.Hub.Store = store;
            EventHub.Hub.StartBrowserPluginServer();
            try
            {
                // EscapeDataString keeps the site's colon, slashes and query marks from being read
                // as parts of the listener's own URL.
                return new WebClient().DownloadString(url + Uri.EscapeDataString(site));
            }
            finally
            {
                EventHub.Hub.StopBrowserPluginServer();
            }
        }

        [Fact]
        public void ExtensionGetsTheResolvedMappingsOfTheSite()
        {
            // The host's case and the path both differ from the credential's URL, yet Shop must
            // still be found.
            string answer = Ask("https://SHOP.test/cart");
            Assert.Contains("\"Name\":\"Shop\"", answer);
            Assert.Contains("\"ReplacementValue\":\"bob\",\"Selector\":\"#user\"", answer);
            Assert.Contains("\"ReplacementValue\":\"s3cret\",\"Selector\":\"#pw\"", answer);
            // Ask has stopped the listener by now, so a second request must fail with
            // WebException.
            Assert.Throws<WebException>(() => new WebClient().DownloadString(url + "shop.test"));
        }

        [Fact]
        public void OtherSitesGetNoEntries()
        {
            // A site that matches no credential gets an empty Entries array, compared to the exact
            // text.
            Assert.Equal("{\"Type\":\"DradaVik\",\"Entries\":[]}", Ask("other.test"));
        }

        [Fact]
        public void PasswordsStayOutWhileTheDocumentHidesThem()
        {
            // A lockdown hash plus the LockdownHidePasswords feature hides passwords: the user
            // name must still be filled, while the password never appears anywhere in the reply.
            doc.LockdownPasswordHash = new RoyalSecurityInterface().GetPasswordHash("lock");
            doc.LockdownFeatures = new Dictionary<string, string> { { "LockdownHidePasswords", "true" } };

            string answer = Ask("shop.test");
            Assert.Contains("\"ReplacementValue\":\"bob\"", answer);
            Assert.DoesNotContain("s3cret", answer);
        }
    }
}
