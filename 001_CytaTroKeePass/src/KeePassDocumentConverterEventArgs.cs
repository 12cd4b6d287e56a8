/*
 * Two-way message for AuthenticationRequired: the converter supplies FilePath and reads back the
 * credentials and Cancel, reusing one instance across retries.
 */
using System;

namespace CytaTro.KeePass
{
    public class KeePassDocumentConverterEventArgs : EventArgs
    {
        public string FilePath { get; private set; }

        public bool Cancel { get; set; }

        public string Password { get; set; }

        public string KeyFilePath { get; set; }

        public bool UseWindowsAccount { get; set; }

        public KeePassDocumentConverterEventArgs(string filePath)
        {
            FilePath = filePath;
        }
    }
}
