/*
 * Creates the popup control in its constructor, docked to fill, and forwards its
 * ResultColorChanged events with this container as sender. ResultColor reads and writes straight
 * through to the popup control, so the container holds no colour of its own.
 */
namespace ns5
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.ColorPick.Popup;
	using gallelia.DradaVik.Controls;

	/// <summary>
	/// The drop-down of the colour pages: hosts a ColorPickEditPopupControl and hands its picked
	/// colour on through ResultColorChanged.
	/// </summary>
	internal class ColorPickEditPopupControlContainer : PopupControlContainer, ISupportPopupHidding
	{
		private readonly ColorPickEditPopupControl popupControl;

		public ColorPickEditPopupControlContainer()
		{
			AutomaticColorButtonCaption = "Automatic";
			popupControl = new ColorPickEditPopupControl(this) { Dock = DockStyle.Fill };
			// The null-conditional call skips raising when no handler is attached.
			popupControl.ResultColorChanged += (sender, e) => ResultColorChanged?.Invoke(this, e);
			Controls.Add(popupControl);
		}

		public event EventHandler<ColorChangedEventArgs> ResultColorChanged;

		public Color AutomaticColor { get; set; }

		public string AutomaticColorButtonCaption { get; set; }

		public bool TabVisible { get; set; }

		public Color ResultColor
		{
			get { return popupControl.ResultColor; }
			set { popupControl.ResultColor = value; }
		}
	}
}
