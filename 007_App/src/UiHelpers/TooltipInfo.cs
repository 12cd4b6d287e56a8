/*
 * Holds a single description string in a small internal type.
 */
namespace UiHelpers
{
	internal class TooltipInfo
	{
		public string Description { get; set; }
	}
}
