/*
 * Lets a popup be hidden and exposes an automatic color together with its button caption.
 */
using System;
using System.Drawing;

namespace gallelia.DradaVik.Controls
{
	public interface ISupportPopupHidding
	{
		void HidePopup();
		String AutomaticColorButtonCaption { get; }
		Color AutomaticColor { get; }
	}
}
