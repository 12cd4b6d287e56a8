// Stand-in for the DevExpress.XtraBars.AlertInfo namespace that the code imports: one plain type.
namespace DevExpress.XtraBars.AlertInfo
{
	public class AlertInfo
	{
		public AlertInfo(string caption, string text)
		{
			Caption = caption;
			Text = text;
		}

		public string Caption { get; set; }
		public string Text { get; set; }
	}
}
