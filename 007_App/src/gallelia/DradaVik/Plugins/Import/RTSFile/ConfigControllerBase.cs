/*
 * Loads a configuration object from an XML file by deserializing into the runtime type of the
 * instance already held in _ConfigData, and builds the file path from that type's full name. A
 * derived class must assign _ConfigData before calling Load, Reset or GetConfigFileName, because
 * each of them dereferences it.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using gallelia.DradaVik.Events;
using DisplayOptions;
using CytaTro.Utils;
using static RoyalDocumentLibrary.RoyalLogEntry;

namespace gallelia.DradaVik.Plugins.Import.RTSFile
{
	public class ConfigControllerBase : IConfigFileStore
	{
		/// <summary>
		/// Config data
		/// </summary>
		protected IConfigData _ConfigData;

		public void Load(string configFile)
		{
			var fileToLoad = configFile;

			// A missing file is not an error; the current data is left as it is.
			if (!File.Exists(fileToLoad))
			{
				return;
			}
			XmlSerializer serializer = new XmlSerializer(_ConfigData.GetType());
			StreamReader reader = new StreamReader(fileToLoad);
			try
			{
				_ConfigData = (IConfigData) serializer.Deserialize(reader);
				reader.Close();
			}
			catch (Exception exc)
			{
				EventHub.Hub.WriteLogEntry(null, Severities.Error, "Import",
					 "Cannot read file {0}".FormatWith(fileToLoad), "", exc);
				reader.Close();
				// An unreadable file is deleted and the data is reset to defaults, so the next
				// Load finds no file and keeps the defaults instead of failing again.
				System.IO.File.Delete(fileToLoad);
				_ConfigData.Reset();
			}
		}

		public void Save(string configPath)
		{
		}

		public void Reset()
		{
			_ConfigData.Reset();
		}

		/// <summary>
		/// Generates the absolut config path with config file for this object.
		/// </summary>
		/// <param name="configPath">directory in which the config should be/is saved</param>
		/// <returns></returns>
		public string GetConfigFileName(string configPath)
		{
			// A null directory yields a bare file name: with a type named A.B, directory "cfg"
			// gives "cfg\A.B.xml" on Windows and null gives "A.B.xml".
			string tempPath = configPath ??"";

			// Append Typename of this object to path
			return string.Format("{0}.xml", Path.Combine(tempPath, _ConfigData.GetType().FullName));
		}
	}
}
