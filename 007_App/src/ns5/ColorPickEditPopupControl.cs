/*
 * A three-tab color popup (Custom, Web, System) built on DevExpress color-pick galleries. The
 * constructor creates an internal ColorPickEdit, a PopupColorPickEditForm wrapping it, and
 * galleries that share that form, then fills the tabs. The order matters because each gallery
 * needs the form and InitTabPages needs the galleries. A color chosen in any tabbed gallery is
 * stored in ResultColor and raised again as ResultColorChanged. The web-safe gallery is not placed
 * on a tab; CalcPopupSize uses it for the popup width, and it is disposed with the others.
 */
namespace ns5
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraBars.ColorPick.Popup;
	using DevExpress.XtraEditors.ColorPick.Popup.Galleries;
	using DevExpress.XtraEditors.Popup;
	using DevExpress.XtraTab;
	using gallelia.DradaVik.Controls;
	using App.Web.Pages;
	using DevExpress.XtraEditors;

	internal class ColorPickEditPopupControl : ColorEditTabControlBase
    {
		/// <summary>
		/// Source of the automatic color and its caption; the custom gallery also uses it to hide
		/// the popup when an item is clicked.
		/// </summary>
		private ISupportPopupHidding popupOwner;
		private Color resultColor;
		private InternalColorEdit internalEdit;
		private CustomColorGalleryControl customGallery;
		private WebColorsGalleryUserControl webGallery;
		private SystemGalleryUserControl systemGallery;
		private WebSafeGalleryUserControl webSafeGallery;
		private PopupColorPickEditForm popupForm;
		
		public ColorPickEditPopupControl(ISupportPopupHidding owner)
        {
            popupOwner = owner;
            ResultColor = Color.Empty;
            InternalEdit = new InternalColorEdit(owner);
            PopupForm = new PopupColorPickEditForm(InternalEdit);
            Custom = new CustomColorGalleryControl(owner, PopupForm);
            Web = new WebColorsGalleryUserControl(PopupForm);
            System = new SystemGalleryUserControl(PopupForm);
            WebSafe = new WebSafeGalleryUserControl(PopupForm);
			InternalEdit.Properties.ColorDialogOptions.FormIcon = ResourceCatalog.ApplicationIcon;
			InitTabPages();
		}

		/// <summary>
		/// Copies the owner's current automatic color and caption into the internal editor, then
		/// rebuilds the custom gallery's automatic-color entry; returns at once if the custom
		/// gallery does not exist.
		/// </summary>
		public void RefreshAutomaticColor()
		{
			if (Custom == null)
			{
				return;
			}
			InternalEdit.Properties.AutomaticColorButtonCaption = popupOwner.AutomaticColorButtonCaption;
			InternalEdit.Properties.AutomaticColor = popupOwner.AutomaticColor;
			Custom.RefreshAutomaticColor();
		}

		/// <summary>
		/// Creates exactly three empty pages, which InitTabPages fills by index 0, 1 and 2.
		/// </summary>
		protected override void CreateTabPages()
		{
			TabPages.AddRange(new XtraTabPage[] { new XtraTabPage(), new XtraTabPage(), new XtraTabPage() });
		}
		
		protected virtual void InitTabPages()
		{
			InitCustomPage(TabPages[0]);
			InitWebPage(TabPages[1]);
			InitSystemPage(TabPages[2]);
		}

		protected virtual void InitCustomPage(XtraTabPage page)
		{
			page.Text = "Custom";
			// Subscribing relays this gallery's picks to ResultColorChanged; Dock Fill makes the
			// gallery take the whole page.
			Custom.ColorChanged += OnGalleryColorChanged;
			page.Controls.Add(Custom);
			Custom.Dock = DockStyle.Fill;
		}

		protected virtual void InitWebPage(XtraTabPage page)
		{
			page.Text = "Web";
			Web.ColorChanged += OnGalleryColorChanged;
			page.Controls.Add(Web);
			Web.Dock = DockStyle.Fill;
		}

		protected virtual void InitSystemPage(XtraTabPage page)
		{
			page.Text = "System";
			System.ColorChanged += OnGalleryColorChanged;
			page.Controls.Add(System);
			System.Dock = DockStyle.Fill;
		}

        public Color ResultColor
        {
            get
            {
                return resultColor;
            }
            set
            {
                resultColor = value;
            }
        }

        /// <summary>
        /// Width comes from the web-safe gallery's best width, and height from the custom gallery
        /// laid out at that width; CalcSizeByPageClient turns that page client size into the
        /// control's size.
        /// </summary>
        public Size CalcPopupSize()
        {
			int b = WebSafe.CalcBestWidth();
			int a = Custom.CalcBestHeight(b);
			return CalcSizeByPageClient(new Size(b, a));
		}

		/// <summary>
		/// The color is stored before the event is raised, so handlers that read ResultColor see
		/// the new value.
		/// </summary>
		protected virtual void OnGalleryColorChanged(object sender, ColorChangedEventArgs e)
		{
			ResultColor = e.Color;
			RaiseResultColorChanged(new ColorChangedEventArgs(e.Color));
		}

        protected virtual void RaiseResultColorChanged(ColorChangedEventArgs args)
        {
            // Copying the delegate first keeps a handler that unsubscribes between the check and
            // the call from causing a null invocation.
            var eventHandler = ResultColorChanged;
            if (eventHandler != null)
            {
                eventHandler(this, args);
            }
        }

        public event EventHandler<ColorChangedEventArgs> ResultColorChanged;

		protected internal InternalColorEdit InternalEdit
		{
			get
			{
				return internalEdit;
			}
			private set
			{
				internalEdit = value;
			}
		}

		protected internal CustomColorGalleryControl Custom
		{
			get
			{
				return customGallery;
			}
			private set
			{
				customGallery = value;
			}
		}

		protected internal WebColorsGalleryUserControl Web
		{
			get
			{
				return webGallery;
			}
			private set
			{
				webGallery = value;
			}
		}

		/// <summary>
		/// Inside this class the simple name System means this property, not the namespace.
		/// </summary>
		protected internal SystemGalleryUserControl System
		{
			get
			{
				return systemGallery;
			}
			private set
			{
				systemGallery = value;
			}
		}

		protected internal WebSafeGalleryUserControl WebSafe
		{
			get
			{
				return webSafeGallery;
			}
			private set
			{
				webSafeGallery = value;
			}
		}

		protected PopupColorPickEditForm PopupForm
		{
			get
			{
				return popupForm;
			}
			private set
			{
				popupForm = value;
			}
		}

		/// <summary>
		/// Unhooks the three tabbed galleries before disposing every created child; WebSafe was
		/// never subscribed, so it is only disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Custom.ColorChanged -= OnGalleryColorChanged;
				Web.ColorChanged -= OnGalleryColorChanged;
				System.ColorChanged -= OnGalleryColorChanged;
				InternalEdit.Dispose();
				PopupForm.Dispose();
				Custom.Dispose();
				Web.Dispose();
				System.Dispose();
				WebSafe.Dispose();
			}
			base.Dispose(disposing);
		}

        protected internal class InternalColorEdit : ColorPickEdit
		{
			/// <summary>
			/// Seeds the editor with the owner's automatic color settings; later changes arrive
			/// through RefreshAutomaticColor.
			/// </summary>
			public InternalColorEdit(ISupportPopupHidding owner)
			{
				Properties.AutomaticColorButtonCaption = owner.AutomaticColorButtonCaption;
				Properties.AutomaticColor = owner.AutomaticColor;
			}
		}

        protected internal class CustomColorGalleryControl : CustomGalleryUserControl
		{
			private ISupportPopupHidding popupHidding;

			public CustomColorGalleryControl(ISupportPopupHidding popup, IPopupColorPickEdit owner)
				: base(owner)
			{
				popupHidding = popup;
			}

			public void RefreshAutomaticColor()
			{
				InitAutomaticColorGallery();
			}

			/// <summary>
			/// The popup is hidden before the base click handling runs.
			/// </summary>
			protected override void OnGalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
			{
				popupHidding.HidePopup();
				base.OnGalleryItemClick(sender, e);
			}
		}
    }
}
