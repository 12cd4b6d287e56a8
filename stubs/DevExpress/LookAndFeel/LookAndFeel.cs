// Stand-in for DevExpress.LookAndFeel (UserLookAndFeel, DefaultLookAndFeel): the skin name and colours are held
// as plain settings; StyleChanged is raised when they change. Nothing is drawn with a skin.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Skins;

namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
	public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

	public class UserLookAndFeel : ISkinProvider, IDisposable
	{
		static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);
		string skinName = "DevExpress Style";
		LookAndFeelStyle style = LookAndFeelStyle.Skin;
		bool useDefault = true;
		Color maskColor, maskColor2;

		public UserLookAndFeel(object owner) { Owner = owner; }

		public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

		public event EventHandler StyleChanged;

		public object Owner { get; private set; }
		public UserLookAndFeel ParentLookAndFeel { get; set; }
		public bool UseDefaultLookAndFeel { get { return useDefault; } set { useDefault = value; OnStyleChanged(); } }
		public bool UseWindowsXPTheme { get; set; }
		public string SkinName { get { return skinName; } set { skinName = value; OnStyleChanged(); } }
		public LookAndFeelStyle Style { get { return style; } set { style = value; OnStyleChanged(); } }
		public Color SkinMaskColor { get { return maskColor; } set { maskColor = value; OnStyleChanged(); } }
		public Color SkinMaskColor2 { get { return maskColor2; } set { maskColor2 = value; OnStyleChanged(); } }

		public UserLookAndFeel ActiveLookAndFeel
		{
			get
			{
				if (useDefault && this != defaultLookAndFeel) return ParentLookAndFeel != null ? ParentLookAndFeel.ActiveLookAndFeel : defaultLookAndFeel;
				return this;
			}
		}

		public string ActiveSkinName { get { return ActiveLookAndFeel.skinName; } }

		public ActiveLookAndFeelStyle ActiveStyle
		{
			get
			{
				UserLookAndFeel a = ActiveLookAndFeel;
				if (a.UseWindowsXPTheme) return ActiveLookAndFeelStyle.WindowsXP;
				return (ActiveLookAndFeelStyle)Enum.Parse(typeof(ActiveLookAndFeelStyle), a.style.ToString());
			}
		}

		public void SetSkinStyle(string skinName)
		{
			this.skinName = skinName;
			style = LookAndFeelStyle.Skin;
			useDefault = false;
			UseWindowsXPTheme = false;
			OnStyleChanged();
		}

		public void SetDefaultStyle() { useDefault = true; OnStyleChanged(); }
		public void SetFlatStyle() { style = LookAndFeelStyle.Flat; useDefault = false; OnStyleChanged(); }

		public void Assign(UserLookAndFeel source)
		{
			if (source == null) return;
			skinName = source.skinName; style = source.style; useDefault = source.useDefault;
			maskColor = source.maskColor; maskColor2 = source.maskColor2; UseWindowsXPTheme = source.UseWindowsXPTheme;
			OnStyleChanged();
		}

		protected virtual void OnStyleChanged()
		{
			if (StyleChanged != null) StyleChanged(this, EventArgs.Empty);
			if (this == defaultLookAndFeel) LookAndFeelHelper.RaiseDefaultChanged();
		}

		string ISkinProvider.SkinName { get { return ActiveSkinName; } }

		/// <summary>
		/// Dispose is empty in this stub, whereas DevExpress's UserLookAndFeel drops its event
		/// links when disposed.
		/// </summary>
		public void Dispose() { }
	}

	public class DefaultLookAndFeel : Component
	{
		public DefaultLookAndFeel() { }
		public DefaultLookAndFeel(IContainer container) : this() { if (container != null) container.Add(this); }
		public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
	}

	public class LookAndFeelHelper
	{
		internal static event EventHandler DefaultChanged;
		internal static void RaiseDefaultChanged() { if (DefaultChanged != null) DefaultChanged(null, EventArgs.Empty); }
		public static void ForceDefaultLookAndFeelChanged() { RaiseDefaultChanged(); }
	}
}
