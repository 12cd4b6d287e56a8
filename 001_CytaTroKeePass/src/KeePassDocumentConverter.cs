/*
 * Public entry point that forwards each overload unchanged to DocumentConverterProxy. The
 * overloads differ only in where KeePassLib comes from: this class's own assembly, a file path to
 * load, or an assembly already in memory.
 */
using System;
using System.Reflection;
using RoyalDocumentLibrary;

namespace CytaTro.KeePass
{
    public static class KeePassDocumentConverter
    {
        public static RoyalDocument Convert(string filePath, RoyalStore royalStore, EventHandler<KeePassDocumentConverterEventArgs> authenticationRequiredEventHandler)
        {
            // GetCurrentMethod().DeclaringType resolves to this class, so its assembly must
            // contain the KeePassLib types.
            return DocumentConverterProxy.Convert(MethodInfo.GetCurrentMethod().DeclaringType.Assembly, filePath, royalStore, authenticationRequiredEventHandler);
        }

        public static RoyalDocument Convert(string keePassFilePath, string filePath, RoyalStore royalStore, EventHandler<KeePassDocumentConverterEventArgs> authenticationRequiredEventHandler)
        {
            return DocumentConverterProxy.Convert(keePassFilePath, filePath, royalStore, authenticationRequiredEventHandler);
        }

        public static RoyalDocument Convert(Assembly keePassLibAssembly, string filePath, RoyalStore royalStore, EventHandler<KeePassDocumentConverterEventArgs> authenticationRequiredEventHandler)
        {
            return DocumentConverterProxy.Convert(keePassLibAssembly, filePath, royalStore, authenticationRequiredEventHandler);
        }
    }
}
