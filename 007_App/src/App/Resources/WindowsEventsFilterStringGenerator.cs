using System;
using System.Collections.Generic;
using RoyalDocumentLibrary;

namespace App.Resources
{
	/// <summary>
	/// Builds the WQL where clause (Win32_NTLogEvent) from the filter settings of a Windows events
	/// connection. The list indexes are those of the filter page: level 0 = all, otherwise the
	/// EventType; ID mode 0 = all, 1 = equals, 2 = between; time range mode 0 = relative,
	/// 1 = specific, 2 = none; relative unit 0 = minutes, 1 = hours, 2 = days.
	/// </summary>
	public static class WindowsEventsFilterStringGenerator
	{
		public static string GenerateFilterString(RoyalWindowsEventsConnection connection)
		{
			if (connection == null)
			{
				return string.Empty;
			}
			return GenerateFilterString(connection.FilterLog, connection.FilterLevel, connection.FilterIDMode, connection.FilterID1, connection.FilterID2, connection.FilterTimeRangeMode, connection.FilterTimeRangeRelativeUnit, connection.FilterTimeRangeRelativeValue, connection.FilterTimeRangeSpecificDateTimeFromEnabled, connection.FilterTimeRangeSpecificDateTimeFrom, connection.FilterTimeRangeSpecificDateTimeToEnabled, connection.FilterTimeRangeSpecificDateTimeTo, connection.AdvancedFilterString);
		}

		public static string GenerateFilterString(string log, int level, int idMode, int id1, int id2, int timeRangeMode, int relativeUnit, int relativeValue, bool fromEnabled, DateTime from, bool toEnabled, DateTime to, string advancedFilter)
		{
			var parts = new List<string>();
			if (!string.IsNullOrEmpty(log))
			{
				parts.Add(string.Format("Logfile = '{0}'", log.Replace("\\", "\\\\").Replace("'", "\\'")));
			}
			if (level > 0)
			{
				parts.Add(string.Format("EventType = {0}", level));
			}
			if (idMode == 1)
			{
				parts.Add(string.Format("EventCode = {0}", id1));
			}
			else if (idMode == 2)
			{
				parts.Add(string.Format("EventCode >= {0} AND EventCode <= {1}", id1, id2));
			}
			if (timeRangeMode == 0)
			{
				TimeSpan span = relativeUnit == 0 ? TimeSpan.FromMinutes(relativeValue) : relativeUnit == 1 ? TimeSpan.FromHours(relativeValue) : TimeSpan.FromDays(relativeValue);
				parts.Add(string.Format("TimeGenerated >= '{0}'", ToDmtfDateTime(DateTime.Now - span)));
			}
			else if (timeRangeMode == 1)
			{
				if (fromEnabled)
				{
					parts.Add(string.Format("TimeGenerated >= '{0}'", ToDmtfDateTime(from)));
				}
				if (toEnabled)
				{
					parts.Add(string.Format("TimeGenerated <= '{0}'", ToDmtfDateTime(to)));
				}
			}
			if (!string.IsNullOrWhiteSpace(advancedFilter))
			{
				parts.Add(string.Format("({0})", advancedFilter.Trim()));
			}
			return string.Join(" AND ", parts);
		}

		/// <summary>
		/// The WMI (DMTF) form of a local time, e.g. 20200102030405.000000+060.
		/// </summary>
		private static string ToDmtfDateTime(DateTime time)
		{
			int offset = (int)TimeZone.CurrentTimeZone.GetUtcOffset(time).TotalMinutes;
			return time.ToString("yyyyMMddHHmmss.ffffff", System.Globalization.CultureInfo.InvariantCulture) + (offset < 0 ? "-" : "+") + Math.Abs(offset).ToString("000");
		}
	}
}
