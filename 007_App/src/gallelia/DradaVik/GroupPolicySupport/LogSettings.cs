/*
 * Works out the effective value of each logging option by wrapping the application's stored option
 * in a PolicySetting, which may replace it with a registry policy value. The options object passed
 * in supplies every fallback value. Most file-log settings, and the event-log template, consult
 * the registry only when their controlling on/off switch was itself set by a user or machine
 * policy, and otherwise keep the stored value. ToString joins the resolved settings into a
 * multi-line report that the refresh in GroupPolicyHandler writes to the debug log.
 */
using RoyalDocumentLibrary;
using System.Text;

namespace gallelia.DradaVik.GroupPolicySupport
{
    public class LogSettings
    {
        public PolicySetting<bool> UseStandardLogging { get; set; }
        public PolicySetting<int> LoggingLevelFile { get; set; }
        public PolicySetting<int> LoggingSaveToFileMode { get; set; }
        public PolicySetting<int> LoggingSaveToFileThreshold { get; set; }
        public PolicySetting<int> LoggingSaveToFileUnit { get; set; }
        public PolicySetting<int> LoggingCreateNewFileMode { get; set; }
        public PolicySetting<int> LoggingCreateNewFileThreshold { get; set; }
        public PolicySetting<int> LoggingCreateNewFileUnit { get; set; }
        public PolicySetting<string> LoggingFilePath { get; set; }
        public PolicySetting<string> LoggingFileName { get; set; }

        public PolicySetting<bool> UseWindowsEventLog { get; set; }
        public PolicySetting<int> LoggingLevelWindowsEventLog { get; set; }
        public PolicySetting<string> WindowsEventTemplate { get; set; }

        public PolicySetting<bool> UseDatabaseLogging { get; set; }
        public PolicySetting<string> DatabaseServer { get; set; }
        public PolicySetting<string> DatabaseName { get; set; }
        public PolicySetting<int> DatabaseAuthentication { get; set; }
        public PolicySetting<string> DatabaseUsername { get; set; }
        public PolicySetting<string> DatabasePassword { get; set; }
        public PolicySetting<string> DatabaseAdvanced { get; set; }

        /// <summary>
        /// The two switches must be built before the settings that depend on them, because the
        /// force flag for each dependent setting reads the switch's Origin as soon as the switch is
        /// resolved.
        /// </summary>
        public LogSettings(PrireVeletting Options)
        {
            //General
            UseStandardLogging = new PolicySetting<bool>("Logging", "StandardLogging", Options.LoggingUseStandardLogging);

            //File Log
            LoggingLevelFile = new PolicySetting<int>("Logging", "LoggingLevelFile", Options.LoggingLevelFile);
            // Example: if no policy sets StandardLogging, its Origin is ApplicationSetting, so the
            // flag is true and SaveToFileMode keeps Options.LoggingSaveToFileMode even when the
            // registry holds a SaveToFileMode value. Once either hive sets StandardLogging, this
            // setting and the five after it are looked up in the registry as well.
            LoggingSaveToFileMode = new PolicySetting<int>("Logging", "SaveToFileMode", Options.LoggingSaveToFileMode, UseStandardLogging.Origin == PolicyOrigins.ApplicationSetting ? true : false);
            LoggingSaveToFileThreshold = new PolicySetting<int>("Logging", "SaveToFileAfter", Options.LoggingSaveToFileThreshold, UseStandardLogging.Origin == PolicyOrigins.ApplicationSetting ? true : false);
            LoggingSaveToFileUnit = new PolicySetting<int>("Logging", "SaveToFileType", Options.LoggingSaveToFileUnit, UseStandardLogging.Origin == PolicyOrigins.ApplicationSetting ? true : false);
            LoggingCreateNewFileMode = new PolicySetting<int>("Logging", "CreateFileMode", Options.LoggingCreateNewFileMode, UseStandardLogging.Origin == PolicyOrigins.ApplicationSetting ? true : false);
            LoggingCreateNewFileThreshold = new PolicySetting<int>("Logging", "CreateFileAfter", Options.LoggingCreateNewFileThreshold, UseStandardLogging.Origin == PolicyOrigins.ApplicationSetting ? true : false);
            LoggingCreateNewFileUnit = new PolicySetting<int>("Logging", "CreateFileType", Options.LoggingCreateNewFileUnit, UseStandardLogging.Origin == PolicyOrigins.ApplicationSetting ? true : false);

            // Path and name follow the same rule, so a policy can move or rename the log file only
            // when it also sets StandardLogging.
            LoggingFilePath = new PolicySetting<string>("Logging", "LogFilePath", Options.LoggingFilePath, UseStandardLogging.Origin == PolicyOrigins.ApplicationSetting ? true : false);
            LoggingFileName = new PolicySetting<string>("Logging", "LogFileName", Options.LoggingFileName, UseStandardLogging.Origin == PolicyOrigins.ApplicationSetting ? true : false);

            //Windows Event Log
            UseWindowsEventLog = new PolicySetting<bool>("Logging", "WindowsEventLog", Options.LoggingUseWindowsEventLog);
            // Unlike the template below, the event-log level is looked up in the registry no
            // matter where the event-log switch came from.
            LoggingLevelWindowsEventLog = new PolicySetting<int>("Logging", "LoggingLevelEventLog", Options.LoggingLevelWindowsEventLog);
            // The template is tied to the event-log switch rather than the standard-logging one,
            // so it is read from the registry only when WindowsEventLog is set by policy.
            WindowsEventTemplate = new PolicySetting<string>("Logging", "WindowsEventLogTemplate", Options.LoggingEventLogTemplate, UseWindowsEventLog.Origin == PolicyOrigins.ApplicationSetting ? true : false);
        }

        public override string ToString()
        {
            // The heading gets no line break, so the first setting's text continues on the same
            // line.
            System.Text.StringBuilder report = new StringBuilder("Effective Log Settings:");
            report.AppendLine(UseStandardLogging.ToString());

            //File Log
            report.AppendLine(LoggingLevelFile.ToString());
            report.AppendLine(LoggingSaveToFileMode.ToString());
            report.AppendLine(LoggingSaveToFileThreshold.ToString());
            report.AppendLine(LoggingSaveToFileUnit.ToString());
            report.AppendLine(LoggingCreateNewFileMode.ToString());
            report.AppendLine(LoggingCreateNewFileThreshold.ToString());
            report.AppendLine(LoggingCreateNewFileUnit.ToString());
            report.AppendLine(LoggingFilePath.ToString());
            report.AppendLine(LoggingFileName.ToString());

            //Windows Event Log
            report.AppendLine(UseWindowsEventLog.ToString());
            report.AppendLine(LoggingLevelWindowsEventLog.ToString());
            report.AppendLine(WindowsEventTemplate.ToString());

            // Every setting line, including the last one, ends with the environment's newline.
            return report.ToString();
        }
    }
}
