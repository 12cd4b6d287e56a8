namespace App.Performance.Settings2
{
	/// <summary>
	/// Translation keys used by the performance pages.
	/// </summary>
	internal static class TextLC
	{
		// Footer of the polling interval strategy tooltip; the text is not in the code, so it stays empty like the other footers.
		public const string AdvancedPagePollingIntervalStrategyToolTip = "";
	}
}
