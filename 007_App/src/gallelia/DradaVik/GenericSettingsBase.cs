/*
 * Base class for plugin settings written and read by XmlSerializer, holding the file version and
 * plugin name.
 */
namespace gallelia.DradaVik
{
    public class GenericSettingsBase
    {
        private int _fileVersion;
        private string _pluginName;

        public int FileVersion
        {
            get { return _fileVersion; }
            set { _fileVersion = value; }
        }

        public string PluginName
        {
            get { return _pluginName; }
            set { _pluginName = value; }
        }

        public GenericSettingsBase()
        {
            // Deserialization runs this constructor first, so 1 remains whenever the file omits
            // FileVersion.
            FileVersion = 1;
        }
    }
}
