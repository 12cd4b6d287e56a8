/*
 * Builds an HTML-enabled SuperToolTip in a fixed order: a title item, then a body item with an
 * image and text. When a footer is given, a separator and a footer title item follow.
 */
using static gallelia.DradaVik.Events.EventHub;
using DevExpress.Utils;
using System.Drawing;

namespace UiHelpers
{
	internal class ToolTipFactory
	{
		public static SuperToolTip CreateToolTip(string title, string text, Image image, string footer = "", string imageKey = "")
		{
			SuperToolTip superToolTip = new SuperToolTip()
			{
				AllowHtmlText = DefaultBoolean.True
			};
			ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem()
			{
				Text = title
			};
			ToolTipItem toolTipItem = new ToolTipItem();
			// With a key, the image goes into the shared Hub.LargeImages list and is referenced by
			// index. Only the exact empty string is excluded, so a null key also takes this path.
			if (imageKey != string.Empty)
			{
				toolTipItem.Images = Hub.LargeImages;
				toolTipItem.ImageIndex = Hub.GetOrAddImageIndex(image, imageKey);
			}
			else
			{
				toolTipItem.Image = image;
				toolTipItem.Appearance.Image = image;
			}
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = text;
			superToolTip.Items.Add(toolTipTitleItem1);
			superToolTip.Items.Add(toolTipItem);
			// A null footer does not equal string.Empty, so it also adds the separator and the
			// footer item.
			if (footer != string.Empty)
			{
				ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem()
				{
					LeftIndent = 6,
					Text = footer
				};
				superToolTip.Items.Add(new ToolTipSeparatorItem());
				superToolTip.Items.Add(toolTipTitleItem2);
			}
			return superToolTip;
		}
	}
}
