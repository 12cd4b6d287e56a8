/*
 * Describes one ribbon command: its id, caption, tooltip texts, small and large images, check
 * state and enabled/visible flags. Constructing an item adds it to the given RibbonTab, so
 * RibbonTab.FindItem can find it by id. The constructor's defaults are enabled, visible, no
 * right-click and no screen bounds. Callers such as TabActions change these with object
 * initializers. Those initializers run after the constructor, so they act on an item that is
 * already registered.
 */
using System.Drawing;
using App.ExternalApp.Pages;
using ActionGroups;

namespace Actions
{
	public class ActionItem
	{
		private bool beginGroup;

		private string caption;

		private string category;

		private string id;

		private string tooltip;

		private string tooltipFooter;

		/// <summary>
		/// A check item behaves as a toggle, and IsChecked holds its state. For the window-mode
		/// items, RibbonTab.UpdateForSelection unchecks the other two when one of them is used.
		/// </summary>
		private bool isCheckItem;

		private bool isChecked;

		private bool enabled;

		private bool visible;

		private bool allowRightClick;

		private bool includeScreenbounds;

		private Image glyph;

		private Image largeGlyph;

		private RibbonTab parentTab;

		public bool BeginGroup
		{
			get
			{
			    return this.beginGroup;
			}
			set
            {
			    this.beginGroup = value;
			}
		}

		public string Caption
		{
			get
			{
			    return this.caption;
			}
			set
			{
			    this.caption = value;
			}
		}

		public string Category
		{
			get
			{
			    return this.category;
			}
			set
            {
			    this.category = value;
			}
		}

		public string Id
		{
			get
			{
			    return this.id;
			}
			set
            {
			    this.id = value;
			}
		}

		public string Tooltip
		{
			get
			{
			    return this.tooltip;
			}
			set
            {
			    this.tooltip = value;
			}
		}

		public string TooltipFooter
		{
			get
			{
			    return this.tooltipFooter;
			}
			set
            {
			    this.tooltipFooter = value;
			}
		}

		public bool IsCheckItem
		{
			get
			{
			    return this.isCheckItem;
			}
			set
            {
			    this.isCheckItem = value;
			}
		}

		public bool IsChecked
		{
			get
			{
			    return this.isChecked;
			}
			set
			{
			    this.isChecked = value;
			}
		}

		public bool Enabled
		{
			get
			{
			    return this.enabled;
			}
			set
            {
			    this.enabled = value;
			}
		}

		public bool Visible
		{
			get
			{
			    return this.visible;
			}
			set
            {
			    this.visible = value;
			}
		}

		public bool AllowRightClick
		{
			get
            {
			    return this.allowRightClick;
			}
			set
            {
			    this.allowRightClick = value;
			}
		}

		public bool IncludeScreenbounds
		{
			get
			{
			    return this.includeScreenbounds;
			}
			set
			{
			    this.includeScreenbounds = value;
			}
		}

		public Image Glyph
		{
			get
			{
			    return this.glyph;
			}
			set
			{
			    this.glyph = value;
			}
		}

		public Image LargeGlyph
		{
			get
			{
			    return this.largeGlyph;
			}
			set
			{
			    this.largeGlyph = value;
			}
		}

		public RibbonTab ParentTab
		{
			get
            {
			    return this.parentTab;
			}
			set
			{
			    this.parentTab = value;
			}
		}

		/// <summary>
		/// Enabled and Visible start true. An item stays enabled until RibbonTab's selection
		/// handling disables it.
		/// </summary>
		public ActionItem(RibbonTab parentTab, string id, string caption, Image glyph, Image largeGlyph, bool isCheckItem = false, bool isChecked = false)
		{
			this.Id         = id;
			this.Caption    = caption;
			this.Glyph      = glyph;
			this.LargeGlyph = largeGlyph;
			this.IsCheckItem = isCheckItem;
			this.IsChecked = isChecked;
			this.AllowRightClick = false;
			this.Enabled = true;
			this.Visible = true;
			this.IncludeScreenbounds = false;
			this.ParentTab = parentTab;
			// Registration is the last step of construction, and parentTab must not be null or
			// this line throws a NullReferenceException. Two items with the same id are both
			// added, and FindItem returns the one added first.
			this.ParentTab.AddItem(this);
		}
	}
}
