/*
 * Persists server settings under a fixed HKLM subkey and binds or unbinds a TLS certificate to the
 * server port by running netsh http commands. ApplySslBinding first deletes the binding made on
 * its previous run, then remembers the current port and, if SSL is on, adds a binding for Port
 * with the configured thumbprint. The two fields PotBeforeChanged and PortHadSSL carry state
 * between calls, so they hold only within one instance. A separate self-host configuration
 * switches the HTTP binding to transport security so the host listens over HTTPS.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.ServiceModel.Channels;
using System.Text;
using System.Web.Http.SelfHost;
using System.Web.Http.SelfHost.Channels;
using Microsoft.Win32;
using App.ButtonPainting;
using CytaTro.Server.RoyalServer;


namespace App.ServerConfiguration
{
        internal class RegistryServerConfig : RoyalMGConfigBase
        {
            #region Port configuration!

            /// <summary>
            /// Opened under HKEY_LOCAL_MACHINE, so reading and writing need administrative rights.
            /// </summary>
            private const string RegistryRootPath = @"Software\Royal Server\Configuration";

            private const string appId = "5335fe59-3bcd-4527-9ba7-430584fefab9";

            /// <summary>
            /// Port seen by the last ApplySslBinding call. Together with PortHadSSL it tells the
            /// next call which binding to delete.
            /// </summary>
            int PotBeforeChanged;

            /// <summary>
            /// True only after a binding was added successfully, so a later call deletes only a
            /// binding this instance made.
            /// </summary>
            private bool PortHadSSL;


            private void SetRegistryValue(string valueName, object value, RegistryValueKind valueKind)
            {
                // If the subkey is missing it is created and then reopened for writing. The same
                // pattern repeats in Save.
                RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryRootPath, RegistryKeyPermissionCheck.ReadWriteSubTree);

                if (key == null)
                {
                    //Create the sub key again!
                    Registry.LocalMachine.CreateSubKey(RegistryRootPath, RegistryKeyPermissionCheck.ReadWriteSubTree);
                    key = Registry.LocalMachine.OpenSubKey(RegistryRootPath, RegistryKeyPermissionCheck.ReadWriteSubTree);
                }

                key.SetValue(valueName, value, valueKind);

                key.Close();
                key.Dispose();
                key = null;

            }

            //Save to the registry
            public override void Save()
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryRootPath, RegistryKeyPermissionCheck.ReadWriteSubTree);

                if (key == null)
                {
                    //Create the sub key again!
                    Registry.LocalMachine.CreateSubKey(RegistryRootPath, RegistryKeyPermissionCheck.ReadWriteSubTree);
                    key = Registry.LocalMachine.OpenSubKey(RegistryRootPath, RegistryKeyPermissionCheck.ReadWriteSubTree);
                }

                // Booleans are stored as DWORD 1 or 0, and integers as DWORDs.
                key.SetValue("Port", Port, RegistryValueKind.DWord);
                key.SetValue("UseSSL", UseSSL ? 1 : 0, RegistryValueKind.DWord);
                key.SetValue("Authentication", Authentication ? 1 : 0, RegistryValueKind.DWord);
                key.SetValue("AuthenticationCachingTime", AuthenticationCachingTime, RegistryValueKind.DWord);
                key.SetValue("FullRequestResponseLogging", FullRequestResponseLogging ? 1 : 0, RegistryValueKind.DWord);
                key.SetValue("FullRequestResponseLogDirectory", FullRequestResponseLogDirectory, RegistryValueKind.String);
                key.SetValue("CertThumbPrint", CertThumbPrint, RegistryValueKind.String);

                key.SetValue("LogSink", LogSink, RegistryValueKind.DWord);
                key.SetValue("LogFileName", LogFileName, RegistryValueKind.String);
                key.SetValue("LogDirectory", LogDirectory, RegistryValueKind.String);
                key.SetValue("LogLevel", LogLevel, RegistryValueKind.DWord);

                key.SetValue("CheckForUpdates", CheckForUpdates ? 1 : 0, RegistryValueKind.DWord);
                key.SetValue("CheckForUpdatesIncludeBetaVersions", CheckForUpdatesIncludeBetaVersions ? 1 : 0, RegistryValueKind.DWord);

                //Proxy Info
                key.SetValue("UseProxy", UseProxy ? 1 : 0, RegistryValueKind.DWord);

                // The proxy and worker account objects are serialized, then passed through
                // SettingsEncoder.Encode, and stored as strings.
                string serializedProxy = SettingsEncoder.Encode(SharedUtils.Serialize(ProxySettings));

                key.SetValue("ProxySettings", serializedProxy, RegistryValueKind.String);

                string encryptedWorkerAccountSettings = SettingsEncoder.Encode(SharedUtils.Serialize(WorkerAccountSettings));

                key.SetValue("WorkerAccountSettings", encryptedWorkerAccountSettings, RegistryValueKind.String);


                key.SetValue("UserInterfaceLanguage", UserInterfaceLanguage, RegistryValueKind.String);

                key.SetValue("VersionToSkip", VersionToSkip, RegistryValueKind.DWord);

                key.Close();
                key.Dispose();
                key = null;

            }




            /// <summary>
            /// Order matters here: the old binding is removed before PotBeforeChanged is
            /// overwritten, because the removal uses it as the previous port. Each failure throws,
            /// with the netsh output in the message, and leaves PortHadSSL unchanged.
            /// </summary>
            public override void ApplySslBinding()
            {
                //First remove any old entry from the system

                RemoveOldSSLSettingIfChanged();

                //Now check if this server is using SSL
                //If yes, check if this already exists?
                PotBeforeChanged = Port;

                if (UseSSL)
                {
                    //Ok, so we need to check if this port already has an SSL-binding
                    //This might very well be the case, in that case we need to fail because we can't register this port with SSL!

                    string message;
                    var result = RegisterSSLWithPort(out message);

                    if (result == -2)
                    {
                        //Something went terribly wrong, an exception was thrown, so just re-throw
                        throw new Exception("An exception occurred while registering the ssl-cert with RoyalMG server: " + message);
                    }
                    else if (result == -1)
                    {
                        //There is already a registered ssl-cert for that port, we need another port here, fail
                        throw new Exception("There is already an SSL binding for that port. Change the configuration or remove the existing SSL binding by using 'netsh http delete sslcert ipport=0.0.0.0:" + Port + "'");
                        }
                    else
                    {
                        //Ok all is good, everything actually went smooth, say yeah!
                        PortHadSSL = true;
                    }
                }
                else
                {
                    PortHadSSL = false;
                }

                
            }

            private void RemoveOldSSLSettingIfChanged()
            {
                

                if (PortHadSSL)
                {
                    // Both branches give PotBeforeChanged: if the ports differ it is picked
                    // directly, and if they are equal Port has the same value. With
                    // PotBeforeChanged 8443 and Port 9443, the binding on 8443 is deleted.
                    int portToUse = Port != PotBeforeChanged ? PotBeforeChanged : Port;

                    CleanupSSLBinding(portToUse);
                }
            }

            /// <summary>
            /// Classifies the netsh output by case-insensitive text matching: 0 means success, -1
            /// means a binding already exists, and -2 means any other output. The full output is
            /// returned through message.
            /// </summary>
            private int RegisterSSLWithPort(out string message)
            {
                int portToUse = Port != PotBeforeChanged ? PotBeforeChanged : Port;


                //Just in case, maybe there was a crash or whatsoever, the configuration might not have been correctly removed!

                if (Port != PotBeforeChanged)
                {
                    CleanupSSLBinding(portToUse);
                }

                string venori = "";
                venori = RegisterPortAndCertificate(Port);

                message = venori;

                // The existing-binding text is checked first, so output that contains it gives -1
                // even if other text follows.
                if (venori.ToLower().Contains("Cannot create a file when that file already exists.".ToLower()))
                {
                    return -1;
                }
                else if (!venori.ToLower().Contains("SSL Certificate successfully added".ToLower()))
                {
                    //Something bad went wrong, prettyFail mode
                    return -2;
                }


                //Everything went fine, success!
                return 0;
            }


            private string RegisterPortAndCertificate(int port)
            {
                // Keeps only hex digits, so a thumbprint copied with spaces or colons such as "ab
                // cd:12" becomes "abcd12". A null thumbprint becomes empty.
                string thumbPrint = new string((CertThumbPrint ?? "").Where(Uri.IsHexDigit).ToArray());

                string parameters = "http add sslcert ipport=0.0.0.0:" + port + " certhash=" + thumbPrint + " appid={" + appId + "}";
                
                return RunNetsh(parameters);
            }

            private void CleanupSSLBinding(int port)
            {
                string parameters = "http delete sslcert ipport=0.0.0.0:" + port;

                RunNetsh(parameters);
            }

            /// <summary>
            /// Runs netsh without a window and returns only its standard output. ReadToEnd blocks
            /// until netsh closes the stream, and the exit code is not read.
            /// </summary>
            private string RunNetsh(string parameters)
            {
                Process process = new Process();
                process.StartInfo.FileName = "netsh.exe";
                process.StartInfo.Arguments = parameters;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardOutput = true;

                process.Start();

                return process.StandardOutput.ReadToEnd();
            }
            

            /// <summary>
            /// Deletes older value names. Passing false makes DeleteValue ignore missing values,
            /// and any other exception is swallowed.
            /// </summary>
            private void CleanupSettings()
            {

                //Cleanup 

                try
                {
                    var key = Registry.LocalMachine.OpenSubKey(RegistryRootPath, RegistryKeyPermissionCheck.ReadWriteSubTree);

                    key.DeleteValue("ProxyServer", false);
                    key.DeleteValue("ProxyPort", false);
                    key.DeleteValue("ProxyUserName", false);
                    key.DeleteValue("ProxyPassword", false);
                    key.DeleteValue("Authorization", false);
                    key.DeleteValue("AuthorizationCachingTime", false);
                }
                catch (Exception) { }


            }

            /// <summary>
            /// Copies the secret into an unmanaged BSTR to build a managed string. The finally
            /// block frees the BSTR even if the conversion throws.
            /// </summary>
            private static String ConvertToUnsecureString(SecureString securePassword)
            {
                IntPtr unmanagedString = IntPtr.Zero;
                try
                {
                    unmanagedString = Marshal.SecureStringToBSTR(securePassword);
                        
                    return Marshal.PtrToStringBSTR(unmanagedString);
                }
                finally
                {
                    Marshal.FreeBSTR(unmanagedString);
                }
            }

            private string RemoveBom(string str)
            {
                Encoding encoding = Encoding.UTF8;
                var preamble = encoding.GetPreamble();
                // The UTF-8 preamble decodes to the single character U+FEFF, so at most one
                // leading mark is removed.
                var string_preamble = encoding.GetString(preamble, 0, preamble.Length);

                if (!string.IsNullOrEmpty(str) && str.StartsWith(string_preamble))
                {
                   return str.Remove(0, string_preamble.Length);
                }

                return str;
            }

            #endregion
        }
}

namespace ns14
{
        /// <summary>
        /// Self-host configuration that sets the binding to transport security, so the host serves
        /// HTTPS. The host then depends on a certificate bound to its port in http.sys, like the
        /// one netsh adds.
        /// </summary>
        internal class SecureSelfHostConfiguration : HttpSelfHostConfiguration
        {
            public SecureSelfHostConfiguration(string baseAddress) : base(baseAddress) { }

            public SecureSelfHostConfiguration(Uri baseAddress) : base(baseAddress) { }

            protected override BindingParameterCollection OnConfigureBinding(HttpBinding httpBinding)
            {
                // Set before calling the base method, so the base builds its binding parameters
                // with transport security already in place.
                httpBinding.Security.Mode = HttpBindingSecurityMode.Transport;

                return base.OnConfigureBinding(httpBinding);
            }
        }
}
