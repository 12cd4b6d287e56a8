/*
 * Makes a panel whose border can be limited to chosen sides. Each info update copies
 * BorderLocation into a BorderedGroupInfoArgs view info. Under a skin style, a GroupPanelPainter
 * is used, and its border painter reads that value back when drawing.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Drawing.Design;

namespace App.Dashboard
{
	[ToolboxItem(true)]
	internal class BorderedPanelControl : PanelControl
	{
		private App.Extensions.BorderSide borderLocation;

		[Editor(typeof(AttributesEditor), typeof(UITypeEditor))]
		[DefaultValue(App.Extensions.BorderSide.None)]
		public App.Extensions.BorderSide BorderLocation
		{
			get
			{
				return this.borderLocation;
			}
			set
			{
				// Equal values return early, so reassigning the current sides does not start a
				// properties-changed pass.
				if (this.BorderLocation != value)
				{
					this.borderLocation = value;
					base.OnPropertiesChanged();
				}
			}
		}

		public BorderedPanelControl() : base()
		{
			this.borderLocation = App.Extensions.BorderSide.None;
		}

		protected virtual SkinGroupBorderPainter CreateGroupBorderPainter()
		{
			return new SkinGroupBorderPainter(null, this.LookAndFeel.ActiveLookAndFeel);
		}

		protected override ObjectPainter CreatePainter()
		{
			// The border-location painter is reached only under skins; other styles use the base
			// painter.
			if (this.LookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin)
			{
				return new App.Ui.Painting.GroupPanelPainter(this, this.LookAndFeel.ActiveLookAndFeel);
			}
			return base.CreatePainter();
		}

		/// <summary>
		/// UpdateInfo and BorderLocationPainter both cast to this subclass, so returning another
		/// type would make those casts throw.
		/// </summary>
		protected override GroupObjectInfoArgs CreateViewInfo()
		{
			return new DisplayOptions.BorderedGroupInfoArgs();
		}

		protected override void UpdateInfo(GroupObjectInfoArgs info, bool performLayout)
		{
			base.CheckInfoCore(info, performLayout);
			((DisplayOptions.BorderedGroupInfoArgs)info).BorderLocation = this.BorderLocation;
		}
	}
}
