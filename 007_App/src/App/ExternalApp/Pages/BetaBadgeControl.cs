using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace App.ExternalApp.Pages
{
	/// <summary>
	/// Draws a badge image (the beta badge) at the right end of a ribbon; without an image it
	/// draws nothing.
	/// </summary>
	public class BetaBadgeControl : Component
	{
		private Image image;

		private RibbonControl ribbonControl;

		public Image Image
		{
			get { return this.image; }
			set
			{
				this.image = value;
				if (this.ribbonControl != null)
				{
					this.ribbonControl.Invalidate();
				}
			}
		}

		public RibbonControl RibbonControl
		{
			get { return this.ribbonControl; }
			set
			{
				if (this.ribbonControl != null)
				{
					this.ribbonControl.Paint -= this.OnRibbonPaint;
				}
				this.ribbonControl = value;
				if (this.ribbonControl != null)
				{
					this.ribbonControl.Paint += this.OnRibbonPaint;
				}
			}
		}

		private void OnRibbonPaint(object sender, PaintEventArgs e)
		{
			if (this.image != null)
			{
				e.Graphics.DrawImage(this.image, this.ribbonControl.Width - this.image.Width - 8, 0, this.image.Width, this.image.Height);
			}
		}
	}
}
