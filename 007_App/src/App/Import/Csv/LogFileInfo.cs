/*
 * Describes one log file for import. The path constructor reads the file's name, creation time,
 * last-write time and size from disk, then sorts it by extension into a kind with a localized
 * label. The parameterless constructor leaves the kind Unknown, with current times and no path.
 */
using System;
using System.IO;
using Resources;

namespace App.Import.Csv
{
    class LogFileInfo
    {
        public string FullLogFilePath { get; set; }
        public string FileNameWithExtension { get; set; }
        public LogFileKind LogFileType { get; set; }
        public string LogFileTypeString { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public long FileSizeInBytes { get; set; }

        public LogFileInfo() {
            LogFileType = LogFileKind.Unknown;
            Created = DateTime.Now;
            Modified = DateTime.Now;
        }

        public LogFileInfo(string fileName)
        {
            FullLogFilePath = fileName;
            FileNameWithExtension = Path.GetFileName(FullLogFilePath);
            var fi = new FileInfo(FullLogFilePath);
            Created = fi.CreationTime;
            Modified = fi.LastWriteTime;
            // FileInfo.Length throws for a missing file, so the path must name an existing file.
            FileSizeInBytes = fi.Length;
            var ext = Path.GetExtension(FullLogFilePath);
            if (ext == null)
            {
                LogFileType = LogFileKind.Unknown;
                LogFileTypeString = Localizer.Translate("Unknown");
                return;
            }
            // Lowercasing makes the match case-insensitive, so "SESSION.LOG" becomes Log.
            switch (ext.ToLower())
            {
                    case ".ans":
                    LogFileType = LogFileKind.Ansi;
                    LogFileTypeString = Localizer.Translate("ANSI Recording");
                    break;
                    case ".log":
                    LogFileType = LogFileKind.Log;
                    LogFileTypeString = Localizer.Translate("Log File");
                    break;
                    case ".txt":
                    LogFileType = LogFileKind.Text;
                    LogFileTypeString = Localizer.Translate("Text File");
                    break;
                    default:
                    LogFileType = LogFileKind.Unknown;
                    // Other extensions keep the raw extension, dot included, as the label instead
                    // of a translation, for example ".csv".
                    LogFileTypeString = ext;
                    break;
            }
        }

        public enum LogFileKind
        {
            Ansi,
            Text,
            Log,
            Unknown
        }
    }
}
