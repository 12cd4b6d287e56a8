/*
 * Collects the outcome of one export and turns it into localized summary text. The outcome is a
 * stopwatch that measures the run between StartTimer and StopTimer, the list of exported objects,
 * and a result level. UsedTime is only filled in by StopTimer, so summaries built without that
 * call report zero seconds.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using App.Export.Model;
using Resources;
using RoyalDocumentLibrary;

namespace DisplayOptions
{
    internal class ExportReport
    {
        private readonly Stopwatch stopwatch = new Stopwatch();

        public IList<RoyalBase> ExportedObjects = new List<RoyalBase>();

        public int NumberOfExportedObjects { get; set; }
        public System.TimeSpan UsedTime { get; set; }
        public ReportLevel ExportResult { get; set; }

        public ExportReport()
        {
            ExportResult = ReportLevel.Debug;
            NumberOfExportedObjects = 0;
            UsedTime = default(System.TimeSpan);
        }

        public void StartTimer()
        {
            stopwatch.Start();
        }

        public void StopTimer()
        {
            stopwatch.Stop();
            UsedTime = stopwatch.Elapsed;
        }

        public void AddExportedObject(RoyalBase royalObject)
        {
            ExportedObjects.Add(royalObject);
        }

        /// <summary>
        /// Counts ExportedObjects directly instead of reading NumberOfExportedObjects, so the two
        /// can differ when that property is not set.
        /// </summary>
        public string GetSummary()
        {
            return Localizer.Format("Successfully exported {0} objects in {1} seconds.", new object[]
            {
                ExportedObjects.Count,
                UsedTime.TotalSeconds
            });
        }

        /// <summary>
        /// Starts from the same summary line plus a newline, then Aggregate appends one line per
        /// object in list order; an object named Web whose runtime type is T adds "- 'Web' ('T')."
        /// and a newline.
        /// </summary>
        public string GetDetailedSummary()
        {
            string result = Localizer.Format("Successfully exported {0} objects in {1} seconds.", new object[]
            {
                ExportedObjects.Count,
                UsedTime.TotalSeconds
            }) + System.Environment.NewLine;
            return ExportedObjects.Aggregate(result, new System.Func<string, RoyalBase, string>(AppendObjectLine));
        }

        private string FormatObjectLine(RoyalBase royalObject)
        {
            return string.Format("- '{0}' ('{1}').", royalObject.Name, royalObject.GetType().Name) + System.Environment.NewLine;
        }

        private string AppendObjectLine(string text, RoyalBase royalObject)
        {
            return text + FormatObjectLine(royalObject);
        }
    }
}
