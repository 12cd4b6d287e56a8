/*
 * Holds one directory object picked in a dialog as four read-only strings (name, path, schema
 * class name and UPN), each set once by the constructor and exposed through getter-only
 * properties.
 */
namespace App.Dialogs
{
    public class PickedObject
    {
        private string path;
        private string schemaClassName;
        private string name;
        private string upn;

        /// <summary>
        /// Stores the arguments exactly as given, with no checks, so null or empty values pass
        /// straight through to the properties.
        /// </summary>
        public PickedObject(string name, string path, string schemaClass, string upn)
        {
            this.name = name;
            this.path = path;
            this.schemaClassName = schemaClass;
            this.upn = upn;
        }

        public string Path
        {
            get
            {
                return this.path;
            }
        }

        public string SchemaClassName
        {
            get
            {
                return this.schemaClassName;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string Upn
        {
            get
            {
                return this.upn;
            }
        }
    }
}
