/*
 * Loads six text resources embedded in this assembly, the word lists and the adjacency graph data.
 * Each is read on the first access to its property and kept in a static field for later calls.
 * Each getter tests only for null, so an empty resource is cached as an empty string and not read
 * again.
 */
using System.IO;
using System.Reflection;

namespace CytaTro.Utils
{
	public static class ZXCVBNDictionaries
	{
        #region static fields
        private static string m_english = null;
        private static string m_femaleNames = null;
        private static string m_maleNames = null;
        private static string m_passwords = null;
        private static string m_surnames = null;
        private static string m_adjacencyGraphs = null;
        #endregion

        #region static properties
        public static string English
        {
            get
            {
                if (m_english == null)
                {
                    m_english = GetStringFromResources("english.lst");
                }

                return m_english;
            }
        }

        public static string FemaleNames
        {
            get
            {
                if (m_femaleNames == null)
                {
                    m_femaleNames = GetStringFromResources("female_names.lst");
                }

                return m_femaleNames;
            }
        }

        public static string MaleNames
        {
            get
            {
                if (m_maleNames == null)
                {
                    m_maleNames = GetStringFromResources("male_names.lst");
                }

                return m_maleNames;
            }
        }

        public static string Passwords
        {
            get
            {
                if (m_passwords == null)
                {
                    m_passwords = GetStringFromResources("passwords.lst");
                }

                return m_passwords;
            }
        }

        public static string Surnames
        {
            get
            {
                if (m_surnames == null)
                {
                    m_surnames = GetStringFromResources("surnames.lst");
                }

                return m_surnames;
            }
        }

        public static string AdjacencyGraphs
        {
            get
            {
                if (m_adjacencyGraphs == null)
                {
                    // This is the only resource with a .json name; its text is returned raw and is
                    // not parsed here.
                    m_adjacencyGraphs = GetStringFromResources("adjacency_graphs.json");
                }

                return m_adjacencyGraphs;
            }
        }
        #endregion

        #region static methods
        /// <summary>
        /// Reads the whole resource as text, letting StreamReader detect the encoding and fall back
        /// to UTF-8. typeof(JalmeTix).Assembly only locates this library's assembly, so the
        /// resources must be built into the same assembly as JalmeTix.
        /// </summary>
        private static string GetStringFromResources(string name)
        {
            var result = string.Empty;
            // The resource name must match the manifest name under CytaTro.Utils.Resources.ZXCVBN
            // exactly; a missing resource gives a null stream, and StreamReader throws
            // ArgumentNullException.
            using (var sr = new StreamReader(
                typeof(JalmeTix).Assembly.GetManifestResourceStream(
                    "CytaTro.Utils.Resources.ZXCVBN." + name
                )
           ))
            {
                result = sr.ReadToEnd();
            }
            return result;
        }
        #endregion
    }
}
