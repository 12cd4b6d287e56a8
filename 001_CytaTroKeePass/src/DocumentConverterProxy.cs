/*
 * Routes every entry form to one DocumentConverter. The caller's handler is subscribed before
 * conversion starts so it can answer credential prompts, and the converter's result is returned
 * unchanged. The first overload treats the assembly holding this class as the KeePassLib source.
 */
using System;
using System.Reflection;
using RoyalDocumentLibrary;

namespace CytaTro.KeePass
{
    internal static class DocumentConverterProxy
    {
        internal static RoyalDocument Convert(string filePath, RoyalStore royalStore, EventHandler<KeePassDocumentConverterEventArgs> authenticationRequiredEventHandler)
        {
            return Convert(typeof(DocumentConverterProxy).Assembly, filePath, royalStore, authenticationRequiredEventHandler);
        }

        internal static RoyalDocument Convert(string keePassFilePath, string filePath, RoyalStore royalStore, EventHandler<KeePassDocumentConverterEventArgs> authenticationRequiredEventHandler)
        {
            return Convert(new DocumentConverter(keePassFilePath, filePath, royalStore), royalStore, authenticationRequiredEventHandler);
        }

        internal static RoyalDocument Convert(Assembly keePassLibAssembly, string filePath, RoyalStore royalStore, EventHandler<KeePassDocumentConverterEventArgs> authenticationRequiredEventHandler)
        {
            return Convert(new DocumentConverter(keePassLibAssembly, filePath, royalStore), royalStore, authenticationRequiredEventHandler);
        }

        /// <summary>
        /// Subscribes without unsubscribing, so passing the same converter again makes the handler
        /// run once per subscription.
        /// </summary>
        internal static RoyalDocument Convert(DocumentConverter converter, RoyalStore royalStore, EventHandler<KeePassDocumentConverterEventArgs> authenticationRequiredEventHandler)
        {
            converter.AuthenticationRequired += authenticationRequiredEventHandler;
            return converter.ConvertToRoyalDocument();
        }
    }
}
