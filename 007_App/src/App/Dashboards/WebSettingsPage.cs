/*
 * A settings page with no editable fields: its layout shows only an informational caption above
 * empty space, and each page override simply passes through to PropertyPageBase. Create, GetTitle
 * and GetImage together supply a new instance, its caption and its 16x16 icon, so the page can be
 * listed and built by its host.
 */
using System.Drawing;
using System.Windows.Forms;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using CytaTro.Utils;

namespace App.Dashboards
{
	internal partial class WebSettingsPage : PropertyPageBase
	{
		#region Constructor

		public WebSettingsPage()
		{
			InitializeComponent();
			LoadLanguageAndResources();
		}

		#endregion
		#region Others
        #region Public methods

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
		}

		public static WebSettingsPage Create()
		{
			return new WebSettingsPage();
		}

		/// <summary>
		/// Returned as a fixed literal, so unlike ContentPage2.GetTitle it is not passed through
		/// Localizer.
		/// </summary>
		public static string GetTitle()
		{
			return "Web Settings";
		}

		public static Image GetImage()
		{
			return ResourceCatalog.ApplicationPlugins_16x16;
		}

		#endregion
		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#endregion
	}
}
