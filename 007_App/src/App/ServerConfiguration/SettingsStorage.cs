/*
 * Persists each plugin's settings as XML in BaseConfigPath/<pluginId>/plugin.config. LoadSettings
 * reads that file. If the file is missing, it builds a default instance, writes it through
 * SaveSettings and returns it. If reading fails, it logs the failure, tries to delete the file and
 * returns a fresh default without saving it. SaveSettings creates the directory when needed and
 * logs write failures rather than throwing them. BaseConfigPath must be set before any call, while
 * LogStore may stay null, in which case nothing is logged.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using gallelia.DradaVik;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace App.ServerConfiguration
{
    internal static class SettingsStorage
    {
        public static string BaseConfigPath { get; set; }

        public static RoyalLogStoreBase LogStore { get; set; }

        public static T LoadSettings<T>(Guid pluginId, string pluginName = "")
        {
            GetPluginDirectory(pluginId);
            string text = GetConfigFilePath(pluginId);
            if (!File.Exists(text))
            {
                if (LogStore != null)
                {
                    LogStore.Add(RoyalLogEntry.Severities.Verbose, "File", "Settings file {0} not found. A new settings file will be created.".FormatWith(new object[]
                    {
                        text
                    }), null);
                }
                // Activator.CreateInstance<T> needs T to have a public parameterless constructor.
                T result = Activator.CreateInstance<T>();
                // Writing the default now means the next load finds a file; a failed save is only
                // logged, so the default is still returned.
                SaveSettings((object)result as GenericSettingsBase, pluginId, pluginName);
                return result;
            }
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                T result;
                // With DTD processing prohibited, a file containing a DTD throws while being read
                // and ends up in the catch below like any other unreadable file.
                using (TextReader textReader = new StreamReader(text, System.Text.Encoding.UTF8))
                using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(textReader, new System.Xml.XmlReaderSettings
                {
                    DtdProcessing = System.Xml.DtdProcessing.Prohibit,
                    XmlResolver = null
                }))
                {
                    result = (T)xmlSerializer.Deserialize(xmlReader);
                }
                if (LogStore != null)
                {
                    LogStore.Add(RoyalLogEntry.Severities.Verbose, "File", "File loaded successfully: {0}.".FormatWith(new object[]
                    {
                        text
                    }), null);
                }
                return result;
            }
            catch (Exception ex)
            {
                if (LogStore != null)
                {
                    LogStore.Add(RoyalLogEntry.Severities.Warning, "File", "Cannot read file {0}. A new settings file will be created".FormatWith(new object[]
                    {
                        text
                    }), ex.StackTrace);
                }
                try
                {
                    // Removing the unreadable file makes the next LoadSettings take the
                    // missing-file path and write a fresh default.
                    File.Delete(text);
                }
                catch (Exception)
                {
                    if (LogStore != null)
                    {
                        LogStore.Add(RoyalLogEntry.Severities.Warning, "File", "Cannot delete file {0}".FormatWith(new object[]
                        {
                            text
                        }), ex.StackTrace);
                    }
                }
                // This default is returned without being saved; a delete failure above is logged
                // and does not stop this return.
                return Activator.CreateInstance<T>();
            }
        }

        public static void SaveSettings(GenericSettingsBase settings, Guid pluginId, string pluginName = "")
        {
            string text = GetPluginDirectory(pluginId);
            string path = GetConfigFilePath(pluginId);
            // A blank or whitespace name leaves the PluginName already held by the settings object
            // unchanged.
            if (!string.IsNullOrWhiteSpace(pluginName))
            {
                settings.PluginName = pluginName;
            }
            if (!Directory.Exists(text))
            {
                Directory.CreateDirectory(text);
            }
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(settings.GetType());
                // Opening the writer on the path replaces any existing file at that location.
                using (System.Xml.XmlWriter xmlWriter = new System.Xml.XmlTextWriter(path, System.Text.Encoding.UTF8))
                {
                    xmlSerializer.Serialize(xmlWriter, settings);
                }
                if (LogStore != null)
                {
                    LogStore.Add(RoyalLogEntry.Severities.Verbose, "File", "File saved successfully: {0}.".FormatWith(new object[]
                    {
                        path
                    }), null);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged and nothing is rethrown, so callers cannot
                // tell that the save failed.
                if (LogStore != null)
                {
                    LogStore.Add(RoyalLogEntry.Severities.Warning, "File", "An error occurred while writing the file {0}.".FormatWith(new object[]
                    {
                        path
                    }), ex.Message);
                }
            }
        }

        public static string GetPluginDirectory(Guid pluginId)
        {
            // For example, a BaseConfigPath of C:\cfg gives C:\cfg\ followed by the Guid in its
            // hyphenated D format.
            return Path.Combine(BaseConfigPath, pluginId.ToString());
        }

        public static string GetConfigFilePath(Guid pluginId)
        {
            return Path.Combine(GetPluginDirectory(pluginId), "plugin.config");
        }
    }
}
