/*
 * Writes the objects of a folder to a CSV file and returns an ExportReport describing the run.
 * ExportToFile picks the objects with GetTargetObjects, asks the plugin manager for the field list
 * of the target type, and maps the delimiter enum to its separator text. It then writes an
 * optional header and one quoted row per object. WriteRows records each written object in the
 * report, and ExportToFile takes the exported count from that list. An exception while writing is
 * shown in a message box and ends the export with a Warning result instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DisplayOptions;
using App.Export.Model;
using App.Resources;
using Resources;
using App.Dashboard;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Plugins.Export.CSVFile;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik;

namespace CsvImport
{
    internal class CsvExporter
    {
        public static ExportReport ExportToFile(CsvExportSettings settings)
        {
            ExportReport report = new ExportReport();
            report.StartTimer();
            List<RoyalBase> targetObjects = CsvExporter.GetTargetObjects(settings);
            List<string> exportFields = PluginManager.Instance.GetExportFields(settings.TargetType);
            // Enum values other than the three known ones fall back to a comma, so this mapping
            // never throws, unlike DelimiterConverter.
            string text = ",";
            CSVExportDelimiters csvExportDelimiters = settings.Delimiter;
            if (csvExportDelimiters != CSVExportDelimiters.Comma)
            {
                if (csvExportDelimiters != CSVExportDelimiters.Semicolon)
                {
                    if (csvExportDelimiters == CSVExportDelimiters.Tab)
                    {
                        text = "\t";
                    }
                    else
                    {
                        text = ",";
                    }
                }
                else
                {
                    text = ";";
                }
            }
            else
            {
                text = ",";
            }
            try
            {
                // File.CreateText overwrites any existing file at Path, and rows are written in
                // the order GetChildren returned the objects.
                using (StreamWriter writer = File.CreateText(settings.Path))
                {
                    if (settings.HasHeaders)
                    {
                        WriteHeader(exportFields, writer, text);
                    }
                    CsvExporter.WriteRows(exportFields, writer, targetObjects, report, settings.IncludePasswords, text);
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // On this path the timer is not stopped and NumberOfExportedObjects stays 0, so
                // UsedTime keeps its default; whatever was written before the failure stays in the
                // file.
                MessageBoxHelper.ShowMessageWithIcon(string.Format("{0} {1}", Localizer.Translate("An error occurred."), ex.Message), Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                report.ExportResult = ReportLevel.Warning;
                return report;
            }
            report.StopTimer();
            // Success is reported as ReportLevel.Debug, the same value the report starts with, and
            // the count comes from the objects WriteRows actually added.
            report.ExportResult = ReportLevel.Debug;
            report.NumberOfExportedObjects = report.ExportedObjects.Count;
            return report;
        }

        /// <summary>
        /// A TargetType of "RoyalBase" returns every child of the folder unfiltered; any other
        /// value keeps only objects whose ObjectType equals it exactly, as an ordinal string
        /// comparison. Trashcan contents are excluded by the scope, and IncludeSubfolders is passed
        /// straight to GetChildren.
        /// </summary>
        public static List<RoyalBase> GetTargetObjects(CsvExportSettings settings)
        {
            ObjectTypeFilter filter = new ObjectTypeFilter();
            filter.Settings = settings;
            List<RoyalBase> result;
            if (filter.Settings.TargetType != "RoyalBase")
            {
                result = filter.Settings.Folder.GetChildren(filter.Settings.IncludeSubfolders, ObjectScopes.ExcludeTrashcan)
                    .FindAll(new Predicate<RoyalBase>(filter.MatchesTargetType));
            }
            else
            {
                result = filter.Settings.Folder.GetChildren(filter.Settings.IncludeSubfolders, ObjectScopes.ExcludeTrashcan);
            }
            return result;
        }

        /// <summary>
        /// Each field becomes a double-quoted value with embedded quotes doubled, followed by the
        /// delimiter, and the trailing delimiter is trimmed at the end, so values x and say"y under
        /// a comma give "x","say""y". Objects found in the trash are skipped and not added to the
        /// report.
        /// </summary>
        private static void WriteRows(IEnumerable<string> fields, StreamWriter writer, IEnumerable<RoyalBase> objects, ExportReport report, bool includePasswords, string delimiter)
        {
            foreach (RoyalBase royalObject in objects)
            {
                string line = "";
                if (!royalObject.IsInTrash())
                {
                    foreach (string field in fields)
                    {
                        string value = string.Empty;
                        // The "Path" field is not read as a property: it is the parent's
                        // ListInfoPath, or empty for an object with no parent.
                        if (field == "Path")
                        {
                            string parentPath = royalObject.GetParent() == null ? string.Empty : ((RoyalBase)royalObject.GetParent()).ListInfoPath.Replace("\"", "\"\"");
                            line = line + "\"" + parentPath + "\"";
                            line += delimiter;
                        }
                        else
                        {
                            // When passwords are excluded, registered password properties are
                            // still written as an empty quoted cell, which keeps every row aligned
                            // with the header.
                            if (royalObject.RegisteredPasswordProperties.ContainsKey(field))
                            {
                                if (includePasswords)
                                {
                                    value = GetPropertyValue(royalObject, field).Replace("\"", "\"\"");
                                }
                            }
                            else
                            {
                                value = GetPropertyValue(royalObject, field).Replace("\"", "\"\"");
                            }
                            line = line + "\"" + value + "\"";
                            line += delimiter;
                        }
                    }
                    writer.WriteLine(line.TrimEnd(delimiter.ToCharArray()));
                    report.AddExportedObject(royalObject);
                }
            }
        }

        /// <summary>
        /// Header names are quoted but, unlike row values, their embedded quotes are not doubled;
        /// the final delimiter is trimmed the same way as in WriteRows.
        /// </summary>
        private static void WriteHeader(IEnumerable<string> fields, TextWriter writer, string delimiter)
        {
            string text = "";
            foreach (string current in fields)
            {
                text = text + "\"" + current + "\"{0}".FormatWith(new object[]
                {
                    delimiter
                });
            }
            writer.WriteLine(text.TrimEnd(delimiter.ToCharArray()));
        }

        /// <summary>
        /// Reads the named property, passing the negation of the document's password-hiding lock
        /// flag; any exception is swallowed and becomes an empty value, so one unreadable property
        /// does not stop the export.
        /// </summary>
        private static string GetPropertyValue(RoyalBase royalObject, string propertyName)
        {
            string value;
            try
            {
                value = royalObject.GetPropertyValueByName(propertyName, !RoyalObjectExtensions.IsPasswordHidingLocked(royalObject.GetDocument()));
            }
            catch
            {
                value = string.Empty;
            }
            return value;
        }

        /// <summary>
        /// Carries the settings so that MatchesTargetType can serve as the Predicate passed to
        /// List.FindAll.
        /// </summary>
        private sealed class ObjectTypeFilter
        {
            public CsvExportSettings Settings;

            internal bool MatchesTargetType(RoyalBase royalObject)
            {
                return royalObject.ObjectType == Settings.TargetType;
            }
        }
    }
}
