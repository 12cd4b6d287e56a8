/*
 * Turns a list of .rdp file paths into new RDS connection objects. ReadSettingsFiles runs
 * ParseRdpFile on each path, which reads lines of the form name:type:value and assigns them by
 * reflection onto an RdpFileSettings. ImportFiles then asks the store for a fresh connection for
 * each parsed file and copies the values across in ApplySettings. A file that fails to parse is
 * dropped, logged as an error and reported in one shared dialog after all files are read. A file
 * that fails during mapping is logged as a warning and gets its own dialog, and the returned list
 * keeps the order of request.Files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using DevExpress.XtraEditors;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using Resources;
using Backstage.Import;
using App.Vnc.Pages;

namespace App.Export.Model
{
    internal class RdpConnectionImporter
    {
        #region Import

        /// <summary>
        /// Returns only the connections that both parsed and mapped, so the list can be shorter
        /// than request.Files or empty.
        /// </summary>
        public static List<RoyalConnection> ImportConnections(ImportRequest request)
        {
            return ImportFiles(request);
        }

        #region Methods

        private static List<RoyalConnection> ImportFiles(ImportRequest request)
        {
            var settingsList = ReadSettingsFiles(request);
            var result = new List<RoyalConnection>();

            foreach (var rdpContent in settingsList)
            {
                // Each parsed file gets its own new object from the store, requested by type name
                // and cast to the type that ApplySettings takes.
                var royalObject = EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalRDSConnection", true) as RoyalRDSConnection;
                try
                {
                    result.Add(ApplySettings(rdpContent, royalObject));
                }
                catch (Exception ex)
                {
                    // The catch is per file, so one failing file does not stop the rest. A drive
                    // list that starts with a colon, for example, makes GetDriveLetters throw and
                    // lands here.
                    var message =
                        Localizer.Format("Unable to perform import command for {0}: '{1}'.",
                            new object[] {rdpContent.FileName, ex.Message});

                    PluginManager.Instance.LogPluginEvent(RdpImportPlugin.PluginGuid, null, RoyalLogEntry.Severities.Warning, "Import", message, string.Empty, ex);
                    XtraMessageBox.Show(message, Localizer.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            return result;
        }

        /// <summary>
        /// Most flags count as on only when they equal 1, and the disable* flags are inverted so 0
        /// means allow. Settings missing from the file keep the RdpFileSettings defaults of 0 or
        /// empty, so a file with no disablethemes line gives AllowThemes true.
        /// </summary>
        private static RoyalConnection ApplySettings(RdpFileSettings settings, RoyalRDSConnection connection)
        {
            // The connection name is the file name without folder or extension: "C:\x\Office
            // PC.rdp" gives "Office PC".
            connection.Name = Path.GetFileNameWithoutExtension(settings.FileName);
            connection.URI = settings.fulladdress.GetHost();
            // 3389 is passed to GetPort as its fallback port argument.
            connection.RDPPort = settings.fulladdress.GetPort(3389);
            if (!string.IsNullOrWhiteSpace(settings.username))
            {
                // Only a username that is not blank switches CredentialMode to 2. Otherwise the
                // mode the new object started with is left alone.
                connection.CredentialMode = 2;
                connection.CredentialUsername = settings.username;
            }
            // A value of 0, which is what an absent line gives, keeps the connection's own color
            // depth.
            if (settings.sessionbpp > 0)
                connection.ColorDepth = settings.sessionbpp;
            // A screenmodeid of 2 zeroes both dimensions. Any other value, including 0 when the
            // line is absent, copies the file's width and height, which are themselves 0 if
            // missing.
            if (settings.screenmodeid == 2)
                connection.DesktopWidth = connection.DesktopHeight = 0;
            else
            {
                connection.DesktopHeight = settings.desktopheight;
                connection.DesktopWidth = settings.desktopwidth;
            }
            // SmartSizing, AudioCaptureRedirectionMode and EnableWindowsKey are only ever set to
            // true here, so a 0 in the file leaves the connection's existing value instead of
            // clearing it.
            if (settings.smartsizing == 1)
                connection.SmartSizing = true;
            connection.AudioRedirectionMode = settings.audiomode;
            if (settings.audiocapturemode == 1)
                connection.AudioCaptureRedirectionMode = true;
            if (settings.keyboardhook == 1)
                connection.EnableWindowsKey = true;
            // These four use == 1, so a value such as 2 counts as off.
            connection.RedirectPrinters = settings.redirectprinters == 1;
            connection.RedirectClipboard = settings.redirectclipboard == 1;
            connection.RedirectSmartCards = settings.redirectsmartcards == 1;
            connection.RedirectPorts = settings.redirectcomports == 1;
            // The drive list is converted to letters: "C:\;D:\" gives Drives "C;D;".
            if (!string.IsNullOrEmpty(settings.drivestoredirect))
            {
                connection.RedirectDrives = true;
                // GetDriveLetters finds no colon in "*", so for that value Drives is set to an
                // empty string here.
                connection.Drives = GetDriveLetters(settings.drivestoredirect);
            }
            // Both strings are copied as they are and are empty when their lines are absent.
            connection.StartProgram = settings.alternateshell;
            connection.WorkDir = settings.shellworkingdirectory;
            connection.AllowFontSmoothing = settings.allowfontsmoothing == 1;
            connection.AllowDesktopComposition = settings.allowdesktopcomposition == 1;
            connection.AllowWallpaper = settings.disablewallpaper == 0;
            connection.AllowFullWindowDrag = settings.disablefullwindowdrag == 0;
            connection.AllowMenuAnimations = settings.disablemenuanims == 0;
            connection.AllowThemes = settings.disablethemes == 0;
            connection.BitmapPersistence = settings.bitmapcachepersistenable == 1;
            connection.EnableAutoReconnect = settings.autoreconnectionenabled == 1;
            // One setting drives two flags: disablecursorsetting 0 turns both on, and any other
            // value turns both off.
            connection.AllowMouseCursorShadow = settings.disablecursorsetting == 0;
            connection.AllowTextCursorBlinking = settings.disablecursorsetting == 0;
            connection.AuthenticationLevel = settings.authenticationlevel;
            // The mapping swaps 1 and 2: file 1 becomes 2, file 2 becomes 1, and 0 stays 0. Any
            // other value leaves GatewayUsageMethod as the new object had it.
            if (settings.gatewayprofileusagemethod == 0)
                connection.GatewayUsageMethod = 0;
            if (settings.gatewayprofileusagemethod == 1)
                connection.GatewayUsageMethod = 2;
            if (settings.gatewayprofileusagemethod == 2)
                connection.GatewayUsageMethod = 1;
            connection.GatewayHostName = settings.gatewayhostname;
            // Source 1 becomes mode 2 and source 0 becomes mode 0. Other values leave the mode
            // unchanged.
            if (settings.gatewaycredentialssource == 1)
                connection.GatewayCredentialMode = 2;
            if (settings.gatewaycredentialssource == 0)
                connection.GatewayCredentialMode = 0;
            connection.LoadBalanceInfo = settings.loadbalanceinfo;

            return connection;
        }

        /// <summary>
        /// Assigns by reflection using the exact, case-sensitive public property name. A missing
        /// property makes GetProperty return null so the call throws, and a type mismatch such as a
        /// boxed int on a string property makes SetValue throw. Both are caught and reported
        /// through unknownProperties, so an odd line never aborts parsing.
        /// </summary>
        private static void SetProperty(object target, string propertyName, object value, ref StringBuilder unknownProperties)
        {
            try
            {
                target.GetType().GetProperty(propertyName).SetValue(target, value, null);
            }
            catch (Exception)
            {
                unknownProperties.Append(
                    Localizer.Format("Unknown property {0} with value {1} found in RDP file. DradaVik ignored this property.",
                        new object[] {propertyName, value.ToString()}));
            }
        }

        /// <summary>
        /// Collects the character just before each colon, followed by ';'. For example "C:\;E:\"
        /// gives "C;E;". Text with no colon gives an empty string, and a colon at index 0 reads
        /// chars[-1] and throws.
        /// </summary>
        private static string GetDriveLetters(string drives)
        {
            var empty = string.Empty;
            var chars = drives.ToCharArray();
            for (var i = 0; i < chars.Length; i++)
            {
                if (chars[i] == ':')
                    empty += string.Format("{0};", chars[i - 1]);
            }

            return empty;
        }

        /// <summary>
        /// Parses every path in request.Files in order. A null Files list throws from the foreach
        /// before any file is read.
        /// </summary>
        private static List<RdpFileSettings> ReadSettingsFiles(ImportRequest request)
        {
            var settingsList = new List<RdpFileSettings>();

            var hasErrors = false;

            foreach (var str in request.Files)
            {
                try
                {
                    settingsList.Add(ParseRdpFile(str));
                }
                catch (Exception ex)
                {
                    // The flag defers the dialog so that several failing files produce only one
                    // message box, shown after the loop.
                    hasErrors = true;
                    PluginManager.Instance.LogPluginEvent(RdpImportPlugin.PluginGuid, null, RoyalLogEntry.Severities.Error, "Import",
                        Localizer.Translate("Error"), ex.Message, ex);
                }
            }
            if (hasErrors)
                XtraMessageBox.Show(Localizer.Translate("An error occurred. View the log for more information."),
                    Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return settingsList;
        }

        /// <summary>
        /// Reads the whole file first, then handles one line at a time.
        /// </summary>
        private static RdpFileSettings ParseRdpFile(string path)
        {
            var unknownProperties = new StringBuilder();

            var settings = new RdpFileSettings { FileName = path };

            var lines = ReadAllLines(path);

            foreach (var item in lines)
            {
                if (item != null && item.Trim() != "")
                {
                    // "screen mode id:i:2" splits into "screen mode id", "i" and "2", giving
                    // property screenmodeid with int 2. Lines with fewer than two colons, such as
                    // a bare word, are skipped silently.
                    var strArray = item.Split(':');

                    if (strArray.Length >= 3)
                    {
                        // Removing spaces and lowercasing makes RDP names match the lowercase
                        // properties. A "filename" line cannot reach the mixed-case FileName
                        // property, so it is logged as unknown.
                        var property = strArray[0].Replace(" ", "").ToLower();
                        object value;
                        // Only a lowercase "i" tag is parsed as an int. Any other tag, such as "s"
                        // or "b", keeps the raw text.
                        if ((strArray[1] ?? "") == "i")
                        {
                            // Only the third segment is parsed, so "x:i:5:6" gives 5. A value that
                            // is not numeric throws out of ParseRdpFile, and ReadSettingsFiles
                            // then drops the whole file instead of logging it as unknown.
                            value = int.Parse(strArray[2] ?? "");
                        }
                        else
                        {
                            // Removes the name and type prefixes by position. For example
                            // "full address:s:host:3390" gives "host:3390". The same text repeated
                            // later in the value is kept.
                            value = item.Substring(strArray[0].Length + strArray[1].Length + 2);
                        }
                        SetProperty(settings, property, value, ref unknownProperties);
                    }
                }
            }
            // All unknown lines of one file are logged together as a single warning.
            if (unknownProperties.Length > 0)
                PluginManager.Instance.LogPluginEvent(RdpImportPlugin.PluginGuid, null, RoyalLogEntry.Severities.Warning, "Import",
                    Localizer.Translate("Unknown properties found."), unknownProperties.ToString(), null);
            return settings;
        }

        /// <summary>
        /// StreamReader(path) uses its default UTF-8 decoding with byte-order-mark detection, so a
        /// UTF-16 file that has a BOM is also read correctly.
        /// </summary>
        private static List<string> ReadAllLines(string path)
        {
            var lines = new List<string>();
            using (var streamReader = new StreamReader(path))
            {
                string str;
                while ((str = streamReader.ReadLine()) != null)
                    lines.Add(str);
                streamReader.Close();
            }
            return lines;
        }
        #endregion
        #endregion
    }
}
