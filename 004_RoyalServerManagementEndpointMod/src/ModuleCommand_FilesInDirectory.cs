/*
 * Serves a file listing of one directory as a paged result table. The constructor registers the
 * Path and Recursive arguments. HandleRequest validates them and declares the columns. It then
 * collects file paths, either from the top level only or by a breadth-first walk in
 * GetFilesInReadableDirectories that skips unreadable subdirectories. Finally it emits only the
 * rows inside the request's offset and max window, while TotalRecords always reports the full
 * count.
 */
using CytaTro.Server.RoyalServer;
using System;
using System.Collections.Generic;
using System.IO;

namespace RoyalServer.ManagementEndpoint.Module.FileSystem
{
    class ModuleCommand_FilesInDirectory : RoyalManagementEndpointModuleCommandBase
    {
        /// <summary>
        /// Each name is used both when registering the argument and when matching it by Name in
        /// HandleRequest, so the two always agree.
        /// </summary>
        private static readonly string ARGUMENT_PATH = "Path";
        private static readonly string ARGUMENT_RECURSIVE = "Recursive";

        #region Properties

        public override string Name
        {
            get { return "FilesInDirectory"; }
        }

        #endregion

        public ModuleCommand_FilesInDirectory()
        {
            Arguments.Add(new RoyalManagementEndpointModuleCommandArgument(ARGUMENT_PATH, true, ""));
            // The default is the text form of false, so it can go through bool.Parse in
            // HandleRequest like a value supplied by the caller.
            Arguments.Add(new RoyalManagementEndpointModuleCommandArgument(ARGUMENT_RECURSIVE, false, false.ToString()));
        }

        public override void HandleRequest(RoyalServerRequest request, ResponseBuilder builder)
        {
            // The cast throws InvalidCastException if RequestArguments holds any other dictionary
            // type.
            CheckRequiredArguments((Dictionary<string, string>)request.RequestArguments);

            string path = string.Empty;
            bool recursive = false;
            // Values are read by walking the registered arguments and matching names. bool.Parse
            // throws FormatException for anything but "true" or "false", in any case and with
            // surrounding whitespace allowed.
            foreach (RoyalManagementEndpointModuleCommandArgument argument in Arguments)
            {
                if (argument.Name == ARGUMENT_PATH)
                    path = argument.GetValue((Dictionary<string, string>)request.RequestArguments);
                else if (argument.Name == ARGUMENT_RECURSIVE)
                    recursive = bool.Parse(argument.GetValue((Dictionary<string, string>)request.RequestArguments));
            }
            if (string.IsNullOrWhiteSpace(path))
                throw new ArgumentException(string.Format("Argument empty: '{0}'", ARGUMENT_PATH));

            // The column order here must match the order of values in the object array passed to
            // AddResultTableRow below.
            builder.AddResultTableColumn("Icon", "Icon", typeof(string), true, false);
            builder.AddResultTableColumn("Name", "Name", typeof(string), true, false);
            builder.AddResultTableColumn("DirectoryName", "Directory", typeof(string), true, false);
            builder.AddResultTableColumn("__ComputerName", "__ComputerName", typeof(string), true, false);

            // Environment.NewLine is inserted at every {0} placeholder. The resulting string is
            // sent as the Icon value of every row.
            string FOLDER_ICON_BASE64_PNG = string.Format(
                "iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAGXRFWHRTb2Z0d2FyZQBBZG9iZSBJ{0}bWFnZVJlYWR5ccllPAAAA2hpVFh0WE1MOmNvbS5hZG9iZS54bXAAAAAAADw/eHBhY2tldCBiZWdp{0}bj0i77u/IiBpZD0iVzVNME1wQ2VoaUh6cmVTek5UY3prYzlkIj8+IDx4OnhtcG1ldGEgeG1sbnM6{0}eD0iYWRvYmU6bnM6bWV0YS8iIHg6eG1wdGs9IkFkb2JlIFhNUCBDb3JlIDUuMy1jMDExIDY2LjE0{0}NTY2MSwgMjAxMi8wMi8wNi0xNDo1NjoyNyAgICAgICAgIj4gPHJkZjpSREYgeG1sbnM6cmRmPSJo{0}dHRwOi8vd3d3LnczLm9yZy8xOTk5LzAyLzIyLXJkZi1zeW50YXgtbnMjIj4gPHJkZjpEZXNjcmlw{0}dGlvbiByZGY6YWJvdXQ9IiIgeG1sbnM6eG1wTU09Imh0dHA6Ly9ucy5hZG9iZS5jb20veGFwLzEu{0}MC9tbS8iIHhtbG5zOnN0UmVmPSJodHRwOi8vbnMuYWRvYmUuY29tL3hhcC8xLjAvc1R5cGUvUmVz{0}b3VyY2VSZWYjIiB4bWxuczp4bXA9Imh0dHA6Ly9ucy5hZG9iZS5jb20veGFwLzEuMC8iIHhtcE1N{0}Ok9yaWdpbmFsRG9jdW1lbnRJRD0ieG1wLmRpZDowMTgwMTE3NDA3MjA2ODExODA4M0NGQzE4MkIx{0}MTkyMyIgeG1wTU06RG9jdW1lbnRJRD0ieG1wLmRpZDo5MTQzRDgwOEM4MTAxMUUxQTE5OEUxMjE2{0}MjQ0MDY3RiIgeG1wTU06SW5zdGFuY2VJRD0ieG1wLmlpZDo5MTQzRDgwN0M4MTAxMUUxQTE5OEUx{0}MjE2MjQ0MDY3RiIgeG1wOkNyZWF0b3JUb29sPSJBZG9iZSBQaG90b3Nob3AgQ1M2IChNYWNpbnRv{0}c2gpIj4gPHhtcE1NOkRlcml2ZWRGcm9tIHN0UmVmOmluc3RhbmNlSUQ9InhtcC5paWQ6MDQ4MDEx{0}NzQwNzIwNjgxMTgwODNDRkMxODJCMTE5MjMiIHN0UmVmOmRvY3VtZW50SUQ9InhtcC5kaWQ6MDE4{0}MDExNzQwNzIwNjgxMTgwODNDRkMxODJCMTE5MjMiLz4gPC9yZGY6RGVzY3JpcHRpb24+IDwvcmRm{0}OlJERj4gPC94OnhtcG1ldGE+IDw/eHBhY2tldCBlbmQ9InIiPz65971+AAACOElEQVR42qRTQWgT{0}QRR9s7Obbay2oaW1iihGpBSsOehBsHgIiCfvxZNCEb148JaT6MH0LqgHC9pLUmJRQRSlBqQHe1Ii{0}npRGofVgMGg0JtndTsa3s7HG9mYH/s7f/+e9ff//WaG1xlaWnc1mdblc/i9wMpmEXSqVkL91BlA+{0}lNcE2j7NMyasyNd+A9CM6ehdyjVABJi8UoJtqHbEgTUL0mnzgKCxLEXftQiiXw+4K8ZDI8RmDsxB{0}mSfQIHuT7A1ai+wtBxjejZncO9yYKQF7RhjjRwIX8JnzSOJF0EhB+JXePpIOMfIFiH8EPixjNvfe{0}pKdOvEI8WQdqVNeUwHaCPRgVEUHvAVTLbzDoPsaD+VX8aldw+tgqE0cjgcEi5u+5+FnZhovnJKrL{0}NgZHepjZ1Smhdg2F25dwP1fARGoJhScxOK1+jO+tY9+wgkv5j5734+SpOF681phboOKB7hLezuHC{0}JHD17kF8qkisfHdw6HwPEonwjjRweMqnr1B8KVBvWLh8ln340QY6rYyeA0D6yDfcfGiKIyCxPu8/{0}/vTsV4yPsQdUBU91KWBv8FliYqyGp9c1PM+HtBkU9ropji8W78Pofk5qJQbIdhfBEMychVIYPV6N{0}ooIyBcdmcbfCnSDQam6Ud5y/BAvPdkKzjjVl8fYxZEkopSNfSJOTdszUqjVHZ0sIxg1BKpXCnaXN{0}97xYLP7znk6nN50JsVYmkxH5fF50OmHMDzj4Dcv3g8WN50Ks2Orv/FuAAQC4INAXYh2oGgAAAABJ{0}RU5ErkJggg==",
                Environment.NewLine);

            {
                // The non-recursive branch throws if the path is missing or unreadable. The
                // recursive helper rethrows only an access failure on the root itself.
                string[] files = recursive ? GetFilesInReadableDirectories(path) : Directory.GetFiles(path, "*", SearchOption.TopDirectoryOnly);
                // This value is overwritten with the same count at the end of the method.
                builder.TotalRecords = files.Length;

                List<FileInfo> allFiles = new List<FileInfo>();
                foreach (string file in files)
                    allFiles.Add(new FileInfo(file));
                
                long maxRecords = request.RequestMaxRecords;
                // A max of zero means no limit, so the window covers every file.
                if (maxRecords == 0)
                    maxRecords = allFiles.Count;

                // Example: with offset 10, max 5 and 12 files, rows 10 and 11 are added and the
                // loop breaks at 12. A negative offset breaks on the first pass, so no rows are
                // added.
                for (long index = request.RequestRecordOffset; index < request.RequestRecordOffset + maxRecords; index++)
                {
                    if (index < 0 || index >= allFiles.Count)
                        break;

                    // The cast to int cannot overflow here, because the check above keeps index
                    // below Count.
                    FileInfo file = allFiles[(int)index];
                    builder.AddResultTableRow(new object[] {
                        FOLDER_ICON_BASE64_PNG,
                        file.Name,
                        file.DirectoryName,
                        request.DestinationHostnames
                    });
                }
                builder.TotalRecords = allFiles.Count;
            }
        }

        /// <summary>
        /// Results come level by level: the files of the root first, then those of each queued
        /// subdirectory in order.
        /// </summary>
        private static string[] GetFilesInReadableDirectories(string path)
        {
            List<string> result = new List<string>();
            Queue<string> pending = new Queue<string>();
            pending.Enqueue(path);
            while (pending.Count > 0)
            {
                string directory = pending.Dequeue();
                try
                {
                    // Files are gathered before subdirectories are listed. If GetDirectories is
                    // denied, that directory's files are kept but its children are skipped. If
                    // GetFiles is denied, the directory adds nothing.
                    result.AddRange(Directory.GetFiles(directory, "*", SearchOption.TopDirectoryOnly));
                    foreach (string subDirectory in Directory.GetDirectories(directory))
                        pending.Enqueue(subDirectory);
                }
                catch (UnauthorizedAccessException)
                {
                    // Denied access on a subdirectory is silently skipped, but on the starting
                    // path it propagates to the caller. Other exceptions are not caught here at
                    // all.
                    if (directory == path)
                        throw;
                }
            }
            return result.ToArray();
        }
    }
}
