using DevExpress.XtraCharts;

namespace ns23
{
	/// <summary>
	/// Converts the stored point marker settings of a performance connection (list indexes) to
	/// the chart's marker kind and size and to the texts of the display options page.
	/// </summary>
	public static class MarkerConverter
	{
		private static readonly MarkerKind[] Kinds = { MarkerKind.Square, MarkerKind.Diamond, MarkerKind.Triangle, MarkerKind.Circle, MarkerKind.Star };

		private static readonly string[] SizeNames = { "none", "x-small", "small", "medium", "large", "x-large" };

		public static MarkerKind ToPointMarkerStyle(int kind)
		{
			return kind >= 0 && kind < Kinds.Length ? Kinds[kind] : Kinds[0];
		}

		public static int ToPointMarkerKind(string text)
		{
			for (int i = 0; i < Kinds.Length; i++)
			{
				if (Kinds[i].ToString() == text)
				{
					return i;
				}
			}
			return 0;
		}

		public static string ToPointMarkerSizeString(int size)
		{
			return size >= 0 && size < SizeNames.Length ? SizeNames[size] : SizeNames[0];
		}

		public static int ToPointMarkerSize(string text)
		{
			int index = System.Array.IndexOf(SizeNames, text);
			return index < 0 ? 0 : index;
		}

		/// <summary>
		/// The marker size in pixels for a stored size index (1 is x-small).
		/// </summary>
		public static int ToMarkerPixelSize(int size)
		{
			return 2 + 2 * size;
		}
	}
}
