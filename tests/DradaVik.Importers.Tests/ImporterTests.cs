/*
 * Feeds the RDG, RDM, mRemote and RDP importers small hand-written inputs and checks the
 * RoyalDocument tree each one builds. Every test instance has its own temp folder, where Write
 * puts the input text, and a store holding a new document. Results are found by name with Child,
 * and their converted fields are compared with the input. For mRemote files, Encrypt produces the
 * encrypted attributes with a chosen secret. A file can thus be built either unprotected or
 * protected by a password that the test supplies through the PasswordRequired event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DradaVik.Importers.mRemote;
using DradaVik.Importers.RDG;
using DradaVik.Importers.RDM;
using DradaVik.Importers.RDP;
using RoyalDocumentLibrary;
using RoyalPasswords.BrowserExtensions;
using Xunit;

namespace DradaVik.Importers.Tests
{
    public class ImporterTests : IDisposable
    {
        /// <summary>
        /// The "N" format leaves out hyphens. Dispose removes the folder together with every file
        /// the test wrote.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "imp-" + Guid.NewGuid().ToString("N"));
        readonly RoyalStore store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);

        public ImporterTests()
        {
            Directory.CreateDirectory(dir);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Single throws when a folder has no direct child of type T with that name, or more than
        /// one. Every lookup therefore also asserts that the object exists exactly once in that
        /// folder.
        /// </summary>
        static T Child<T>(RoyalFolder folder, string name) where T : RoyalBase
        {
            return folder.GetChildren(false).OfType<T>().Single(o => o.Name == name);
        }

        // The file's own scheme: base64 of a random IV followed by AES-CBC of the text, keyed with MD5 of the secret.
        static string Encrypt(string text, string secret)
        {
            // MD5 yields a 16-byte key, so this is AES with a 128-bit key. The random 16-byte IV
            // goes in front of the ciphertext, and a reader takes it back off before decrypting.
            using (var aes = new RijndaelManaged())
            using (var md5 = MD5.Create())
            {
                aes.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(secret));
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }

        [Fact]
        public void RdgGroupsBecomeFoldersWithSettingsResolvedUpTheGroups()
        {
            // Credentials, gateway and display are set only in the file's properties. The Servers
            // group and the srv1 server inherit them FromParent, so the asserted values resolve
            // two levels up. srv1's own connectionSettings supply the console flag and port 3390.
            string file = Write("lab.rdg", @"<?xml version=""1.0"" encoding=""utf-8""?>
<RDCMan schemaVersion=""1""><file>
  <properties><name>Lab</name><comment>lab file</comment>
    <logonCredentials inherit=""None""><userName>admin</userName><domain>CORP</domain><password storeAsClearText=""True"">pw</password></logonCredentials>
    <gatewaySettings inherit=""None""><userName>gw</userName><domain /><password storeAsClearText=""True"">gwpw</password><enabled>True</enabled><hostName>gw.lab</hostName><logonMethod>0</logonMethod><localBypass>True</localBypass><credSharing>False</credSharing></gatewaySettings>
    <remoteDesktop inherit=""None""><size>1024 x 768</size><sameSizeAsClientArea>False</sameSizeAsClientArea><fullScreen>True</fullScreen><colorDepth>24</colorDepth></remoteDesktop>
  </properties>
  <group>
    <properties><name>Servers</name><logonCredentials inherit=""FromParent"" /><gatewaySettings inherit=""FromParent"" /><remoteDesktop inherit=""FromParent"" /></properties>
    <server><name>srv1</name><displayName>Server 1</displayName>
      <logonCredentials inherit=""FromParent"" /><connectionSettings inherit=""None""><connectToConsole>True</connectToConsole><port>3390</port></connectionSettings>
      <gatewaySettings inherit=""FromParent"" /><remoteDesktop inherit=""FromParent"" />
    </server>
  </group>
</file></RDCMan>");

            RoyalDocument doc = RDGImport.ImportRDGFile(store, file);

            // The document takes its name from the file's properties, not from the file name
            // lab.rdg.
            Assert.Equal("Lab", doc.Name);
            // displayName becomes the connection's name, and name becomes its URI.
            var rds = Child<RoyalRDSConnection>(Child<RoyalFolder>(doc, "Servers"), "Server 1");
            Assert.Equal("srv1", rds.URI);
            Assert.Equal(@"CORP\admin", rds.CredentialUsername);
            Assert.Equal("pw", rds.CredentialPassword);
            Assert.Equal(3390, rds.RDPPort);
            Assert.True(rds.ConnectToAdministerOrConsole);
            // These gateway values come from the file-level gatewaySettings: enabled, host gw.lab,
            // user gw.
            Assert.Equal(2, rds.GatewayUsageMethod);
            Assert.Equal("gw.lab", rds.GatewayHostName);
            Assert.Equal(3, rds.GatewayCredentialMode);
            Assert.Equal("gw", rds.GatewayUserName);
            // The display values come from the file-level remoteDesktop settings: 1024 x 768, full
            // screen, 24-bit colour.
            Assert.Equal(2, rds.DisplayMode);
            Assert.Equal(1024, rds.DesktopWidth);
            Assert.Equal(24, rds.ColorDepth);
        }

        [Fact]
        public void RdmImportCreatesGroupsRdpCredentialsAndWebEntriesWithAutoFill()
        {
            // The RDP entry points at the credential through CredentialConnectionID. After import,
            // it must point at the imported credential's own ID.
            Guid credId = Guid.NewGuid();
            // Web 1 sits in group Prod\Web, which is never declared as a group of its own, so the
            // Web folder under Prod has to come from that path.
            string xml = @"<ArrayOfConnection>
  <Connection><ConnectionType>Group</ConnectionType><Group>Prod</Group><Name>Prod</Name></Connection>
  <Connection><ConnectionType>Credential</ConnectionType><Group>Prod</Group><Name>Admin</Name><ID>" + credId + @"</ID>
    <Credentials><CredentialType>Default</CredentialType><UserName>admin</UserName><Domain>CORP</Domain></Credentials></Connection>
  <Connection><ConnectionType>RDPConfigured</ConnectionType><Group>Prod\Web</Group><Name>Web 1</Name><Url>web1:3390</Url>
    <CredentialConnectionID>" + credId + @"</CredentialConnectionID><SoundHook>DoNotPlay</SoundHook></Connection>
  <Connection><ConnectionType>WebBrowser</ConnectionType><Name>Portal</Name><WebBrowserUrl>https://portal.lab</WebBrowserUrl>
    <Web><FormId>login</FormId><UserNameControlId>user</UserNameControlId><PasswordControlId>pass</PasswordControlId><SubmitControlId>go</SubmitControlId></Web></Connection>
</ArrayOfConnection>";

            RoyalDocument doc = RDMImportManager.Import(store, xml);

            var prod = Child<RoyalFolder>(doc, "Prod");
            var cred = Child<RoyalCredential>(prod, "Admin");
            Assert.Equal(@"CORP\admin", cred.UserName);
            var rds = Child<RoyalRDSConnection>(Child<RoyalFolder>(prod, "Web"), "Web 1");
            // The Url web1:3390 is split into host and port.
            Assert.Equal("web1", rds.URI);
            Assert.Equal(3390, rds.RDPPort);
            // The connection is linked to Admin by reference rather than having the credential
            // copied into it.
            Assert.Equal(3, rds.CredentialMode);
            Assert.Equal(cred.ID, rds.CredentialId);
            // SoundHook DoNotPlay becomes audio redirection mode 2.
            Assert.Equal(2, rds.AudioRedirectionMode);
            var web = Child<RoyalWebConnection>(doc, "Portal");
            Assert.Equal("https://portal.lab", web.URI);
            // AutoFillMappingX holds the mappings as a JSON string array. The form, user, password
            // and submit control IDs become the selectors #login #user, #login #pass and #login
            // #go. The user and password fields have their values replaced, the password with
            // $EffectivePassword$, and the submit control is clicked.
            var fill = AutoFillElement.AutoFillElementListFromJsonStringArray(web.AutoFillMappingX);
            Assert.Equal(new[] { "#login #user", "#login #pass", "#login #go" }, fill.Select(f => f.Selector).ToArray());
            Assert.Equal("$EffectivePassword$", fill[1].ReplacementValue);
            Assert.Equal(new[] { AutoFillMode.ReplaceValue, AutoFillMode.ReplaceValue, AutoFillMode.Click }, fill.Select(f => f.Mode).ToArray());
        }

        [Fact]
        public void RdmNestedGroupListedFirstKeepsItsParentFolderName()
        {
            // The nested group is listed before its parent, yet the importer must still place Web
            // inside Prod. Child throws if either folder is missing.
            string xml = @"<ArrayOfConnection>
  <Connection><ConnectionType>Group</ConnectionType><Group>Prod\Web</Group><Name>Web</Name></Connection>
  <Connection><ConnectionType>Group</ConnectionType><Group>Prod</Group><Name>Prod</Name></Connection>
</ArrayOfConnection>";

            RoyalDocument doc = RDMImportManager.Import(store, xml);

            Child<RoyalFolder>(Child<RoyalFolder>(doc, "Prod"), "Web");
        }

        /// <summary>
        /// The Protected attribute is a marker encrypted with the secret: ThisIsNotProtected when
        /// the secret is mR3m, ThisIsProtected otherwise. The Password attribute of rdp1 is
        /// encrypted with the same secret, so the importer needs that secret before it can read the
        /// password.
        /// </summary>
        string MremoteFile(string secret, string userPassword)
        {
            return Write("confCons.xml", @"<Connections Name=""Connections"" Export=""False"" Protected=""" + Encrypt(secret == "mR3m" ? "ThisIsNotProtected" : "ThisIsProtected", secret) + @""" ConfVersion=""2.6"">
  <Node Name=""Lab"" Type=""Container"" Descr=""lab"">
    <Node Name=""rdp1"" Type=""Connection"" Descr="""" Protocol=""RDP"" Hostname=""rdp.lab"" Port=""3390"" Username=""u"" Domain=""D"" Password=""" + Encrypt(userPassword, secret) + @""" Resolution=""Fullscreen"" RedirectSound=""DoNotPlay"" />
    <Node Name=""vnc1"" Type=""Connection"" Descr="""" Protocol=""VNC"" Hostname=""vnc.lab"" Port=""5901"" VNCViewOnly=""true"" />
    <Node Name=""ssh1"" Type=""Connection"" Descr="""" Protocol=""SSH2"" Hostname=""ssh.lab"" Port=""2222"" />
    <Node Name=""tel1"" Type=""Connection"" Descr="""" Protocol=""Telnet"" Hostname=""tel.lab"" Port=""23"" />
    <Node Name=""web1"" Type=""Connection"" Descr="""" Protocol=""HTTPS"" Hostname=""https://web.lab"" />
  </Node>
</Connections>");
        }

        [Fact]
        public void MremoteImportCreatesRdpVncSshTelnetAndWebConnections()
        {
            // This file is built with mR3m and imported with no PasswordRequired handler attached,
            // and rdp1's password must still decrypt to secret.
            RoyalDocument doc = mRemoteImportManager.Import(MremoteFile("mR3m", "secret"), store);

            var lab = Child<RoyalFolder>(doc, "Lab");
            var rdp = Child<RoyalRDSConnection>(lab, "rdp1");
            Assert.Equal("rdp.lab", rdp.URI);
            Assert.Equal(3390, rdp.RDPPort);
            Assert.Equal(@"D\u", rdp.CredentialUsername);
            Assert.Equal("secret", rdp.CredentialPassword);
            // Resolution Fullscreen gives display mode 2, and RedirectSound DoNotPlay gives audio
            // mode 2, the same values the RDG and RDM tests expect.
            Assert.Equal(2, rdp.DisplayMode);
            Assert.Equal(2, rdp.AudioRedirectionMode);
            var vnc = Child<RoyalVNCConnection>(lab, "vnc1");
            Assert.Equal(5901, vnc.Port);
            Assert.Equal(0, vnc.KeyboardMode);
            var ssh = Child<RoyalSSHConnection>(lab, "ssh1");
            Assert.Equal(2222, ssh.Port);
            Assert.False(ssh.IsTelnetConnection);
            // Telnet becomes an SSH connection with the telnet flag set, while SSH2 leaves the
            // flag off.
            Assert.True(Child<RoyalSSHConnection>(lab, "tel1").IsTelnetConnection);
            Assert.Equal("https://web.lab", Child<RoyalWebConnection>(lab, "web1").URI);
        }

        [Fact]
        public void ProtectedMremoteFileAsksUntilThePasswordDecryptsIt()
        {
            string file = MremoteFile("pw1", "secret");
            // Each prompt dequeues the next answer: "wrong" is given first and pw1 second.
            // Assert.Empty then proves there were exactly two prompts, since a third would throw
            // from Dequeue on the empty queue.
            var answers = new Queue<string>(new[] { "wrong", "pw1" });
            EventHandler<RoyalEventArgs> handler = (s, e) => e.SelectedPassword = answers.Dequeue();
            // PasswordRequired is static, so the handler is removed in finally; otherwise it would
            // answer prompts in other tests.
            mRemoteImportManager.PasswordRequired += handler;
            try
            {
                RoyalDocument doc = mRemoteImportManager.Import(file, store);

                Assert.Empty(answers);
                Assert.Equal("secret", Child<RoyalRDSConnection>(Child<RoyalFolder>(doc, "Lab"), "rdp1").CredentialPassword);
            }
            finally
            {
                mRemoteImportManager.PasswordRequired -= handler;
            }
        }

        [Fact]
        public void RdpFilesAreImportedIntoTheFolder()
        {
            // The RDP importer writes into a folder that is passed in, here a new document from
            // the shared store.
            var folder = store.CreateNewDocument();
            string a = Write("a.rdp", "full address:s:host1:3391\r\nusername:s:bob\r\ndomain:s:CORP\r\nscreen mode id:i:2\r\naudiomode:i:2\r\n" +
                "gatewayprofileusagemethod:i:1\r\ngatewayhostname:s:gw\r\ngatewaycredentialssource:i:1\r\n");
            string b = Write("b.rdp", "full address:s:host2\r\ndesktopwidth:i:800\r\ndesktopheight:i:600\r\nnosuchsetting:i:1\r\n");
            // Entries added to this log store during the import are collected. b.rdp's unknown
            // nosuchsetting must give exactly one warning.
            var warnings = new List<RoyalLogEntry>();
            var log = new RoyalLogStoreCompound { LoggingLevel = RoyalLogEntry.Severities.Verbose };
            log.LogEntryAdded += (s, e) => warnings.Add(e.AddedLogEntry);

            // Each connection is named after its file without the .rdp extension.
            var imported = RDPImportManager.Import(folder, new RDPImportSpecification { Files = new List<string> { a, b } });

            Assert.Equal(2, imported.Count);
            var first = Child<RoyalRDSConnection>(folder, "a");
            Assert.Equal("host1", first.URI);
            Assert.Equal(3391, first.RDPPort);
            Assert.Equal(@"CORP\bob", first.CredentialUsername);
            // A username in the file sets credential mode 2, with domain and user joined as
            // CORP\bob.
            Assert.Equal(2, first.CredentialMode);
            Assert.Equal(2, first.AudioRedirectionMode);
            // a.rdp sets no desktop width, so it stays 0, while b.rdp's desktopwidth gives 800.
            Assert.Equal(0, first.DesktopWidth);
            Assert.Equal(1, first.GatewayUsageMethod);
            Assert.Equal(2, first.GatewayCredentialMode);
            var second = Child<RoyalRDSConnection>(folder, "b");
            Assert.Equal("host2", second.URI);
            Assert.Equal(800, second.DesktopWidth);
            Assert.Contains("nosuchsetting", warnings.Single(w => w.Severity == RoyalLogEntry.Severities.Warning).Message);
        }
    }
}
