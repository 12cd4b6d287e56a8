// Stand-in for DevExpress.Skins (Skin, SkinElement, SkinManager, the *Skins element-name classes and the skin
// group painters): a skin is a bag of named elements, colours and properties with plain system colours.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Skins
{
	public enum SkinColorizationMode { Default, Color, Hue, None }

	public interface ISkinProvider
	{
		string SkinName { get; }
	}

	public class SkinPaddingEdges
	{
		public SkinPaddingEdges() { }
		public SkinPaddingEdges(int all) { Left = Top = Right = Bottom = all; }
		public SkinPaddingEdges(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
	}

	public class SkinColor
	{
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color ForeColor { get; set; }
		public Color SolidImageCenterColor { get; set; }
	}

	public class SkinImage
	{
		Image image;
		/// <summary>No skin art here: an element's image is a blank placeholder until SetImage gives one.</summary>
		public Image Image { get { return image ?? (image = new Bitmap(16, 16)); } }
		public Color TransparentColor { get; private set; }
		public void SetImage(Image image, Color transparentColor) { this.image = image; TransparentColor = transparentColor; }
	}

	public class SkinElement
	{
		public SkinElement(string name) { ElementName = name; Color = new SkinColor { BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText }; Image = new SkinImage(); Glyph = new SkinImage(); ContentMargins = new SkinPaddingEdges(); }
		public string ElementName { get; private set; }
		public SkinColor Color { get; private set; }
		public SkinImage Image { get; private set; }
		public SkinImage Glyph { get; private set; }
		public SkinPaddingEdges ContentMargins { get; private set; }
		public Hashtable Properties { get; } = new Hashtable();
	}

	public class SkinColors
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public Color this[string name]
		{
			get
			{
				Color c;
				if (colors.TryGetValue(name, out c)) return c;
				Color sys = Color.FromName(name);
				// A missing colour falls back to the system colour of that name, or Control,
				// whereas DevExpress's GetColor gives Color.Empty.
				return sys.IsKnownColor ? sys : SystemColors.Control;
			}
			set { colors[name] = value; }
		}
		public Color GetColor(string name) { return this[name]; }
	}

	public class Skin
	{
		readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
		public Skin(string name) { Name = name; }
		public string Name { get; private set; }
		public SkinColorizationMode ColorizationMode { get; set; }
		public SkinColors Colors { get; } = new SkinColors();
		public Hashtable Properties { get; } = new Hashtable();
		public SkinElement this[string name]
		{
			get
			{
				SkinElement e;
				// An unknown element name creates and stores a new blank element, whereas
				// DevExpress returns null, so null checks on elements never trigger here.
				if (!elements.TryGetValue(name, out e)) elements[name] = e = new SkinElement(name);
				return e;
			}
		}
		/// <summary>
		/// Returns the colour unchanged; DevExpress adjusts it to the skin's colorization.
		/// </summary>
		public Color TranslateColor(Color color) { return color; }
		public bool GetBoolean(string name) { object v = Properties[name]; return v is bool && (bool)v; }
	}

	public class SkinManager
	{
		static readonly SkinManager defaultManager = new SkinManager();
		readonly Dictionary<string, Skin> skins = new Dictionary<string, Skin>();
		public static SkinManager Default { get { return defaultManager; } }
		public static bool AllowFormSkins { get; private set; }
		public static void EnableFormSkins() { AllowFormSkins = true; }
		public static void DisableFormSkins() { AllowFormSkins = false; }
		/// <summary>
		/// Does nothing here; DevExpress turns on skinned MDI child forms.
		/// </summary>
		public static void EnableMdiFormSkins() { }

		/// <summary>The skin of a product area ("Common", "Grid", ...) for a provider's skin name.</summary>
		public Skin GetSkin(string product, ISkinProvider provider)
		{
			string key = product + "|" + (provider == null ? string.Empty : provider.SkinName);
			Skin s;
			// Any product and skin-name pair gets an empty skin made on first use, while
			// DevExpress returns the skins loaded from registered skin assemblies.
			if (!skins.TryGetValue(key, out s)) skins[key] = s = new Skin(key);
			return s;
		}
	}

	public class CommonSkins
	{
		public const string SkinForm = "Form";
		public const string SkinGroupPanel = "GroupPanel";
		public const string SkinGroupPanelNoBorder = "GroupPanelNoBorder";
		public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin("Common", provider); }
	}

	public class NavBarSkins
	{
		public const string SkinGroupClient = "GroupClient";
		public const string SkinGroupHeader = "GroupHeader";
		public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin("NavBar", provider); }
	}

	public class GridSkins
	{
		public const string OptShowTreeLine = "ShowTreeLine";
		public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin("Grid", provider); }
	}

	public class BarSkins
	{
		public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin("Bars", provider); }
	}

	public class RibbonSkins
	{
		public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin("Ribbon", provider); }
	}

	public class EditorsSkins
	{
		public const string SkinSearchButton = "SearchButton";
		public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin("Editors", provider); }
	}

	public class DockingSkins
	{
		public const string SkinDocumentGroupTabHeader = "DocumentGroupTabHeader";
		public const string SkinDocumentGroupTabPane = "DocumentGroupTabPane";
		public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin("Docking", provider); }
	}

	public class TabSkins
	{
		public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin("Tab", provider); }
	}

	public class SkinElementInfo : ObjectInfoArgs
	{
		public SkinElementInfo(SkinElement element) { Element = element; }
		public SkinElementInfo(SkinElement element, Rectangle bounds) : this(element) { Bounds = bounds; }
		public SkinElement Element { get; set; }
		public int ImageIndex { get; set; }
	}

	public class SkinElementPainter : ObjectPainter
	{
		/// <summary>
		/// Inherits an empty DrawObject, so nothing is drawn, unlike DevExpress, which paints the
		/// element's skin image.
		/// </summary>
		public static readonly SkinElementPainter Default = new SkinElementPainter();
	}

	public class SkinGroupObjectPainter : ObjectPainter
	{
		public SkinGroupObjectPainter(IPanelControlOwner owner, ISkinProvider provider) : this(owner, provider, CommonSkins.SkinGroupPanel) { }
		public SkinGroupObjectPainter(IPanelControlOwner owner, ISkinProvider provider, string groupPanelSkinElementName) { Owner = owner; Provider = provider; ElementName = groupPanelSkinElementName; }
		public IPanelControlOwner Owner { get; private set; }
		public ISkinProvider Provider { get; private set; }
		public string ElementName { get; private set; }
		protected virtual ObjectPainter CreateBorderPainter(ObjectInfoArgs e) { return new SkinGroupBorderPainter(this, Provider); }
	}

	public class SkinGroupBorderObjectInfoArgs : ObjectInfoArgs
	{
		public SkinGroupBorderObjectInfoArgs(GroupObjectInfoArgs groupInfo) { GroupInfo = groupInfo; if (groupInfo != null) Bounds = groupInfo.Bounds; }
		public GroupObjectInfoArgs GroupInfo { get; private set; }
	}

	public class SkinGroupBorderPainter : ObjectPainter
	{
		public SkinGroupBorderPainter(SkinGroupObjectPainter groupPainter, ISkinProvider provider) { GroupPainter = groupPainter; Provider = provider; }
		public SkinGroupObjectPainter GroupPainter { get; private set; }
		public ISkinProvider Provider { get; private set; }
		public override void DrawObject(ObjectInfoArgs e) { }
	}

	public class SkinGroupEmptyBorderPainter : SkinGroupBorderPainter
	{
		public SkinGroupEmptyBorderPainter(ISkinProvider provider) : base(null, provider) { }
	}
}
