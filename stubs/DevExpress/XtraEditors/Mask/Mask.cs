// Stand-in for DevExpress.XtraEditors.Mask (MaskProperties, MaskType): the mask is held; a Numeric mask lets
// only numbers be typed, others are not enforced.
namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, TimeSpanAdvancingCaret }
	public enum AutoCompleteType { Default, None, Strong, Optimistic }

	public class MaskProperties
	{
		public string EditMask { get; set; }
		public MaskType MaskType { get; set; }
		public bool UseMaskAsDisplayFormat { get; set; }
		public bool IgnoreMaskBlank { get; set; } = true;
		public bool ShowPlaceHolders { get; set; } = true;
		public char PlaceHolder { get; set; } = '_';
		public bool SaveLiteral { get; set; } = true;
		public bool BeepOnError { get; set; }
		public AutoCompleteType AutoComplete { get; set; }
		public System.Globalization.CultureInfo Culture { get; set; }
	}
}
