/*
 * Builds a color picker panel out of four DevExpress gallery controls stacked top to bottom: a
 * general gallery with Reset and Inherit items, a theme-colors palette, a standard-colors palette
 * and a one-item "More Colors" gallery. The constructor creates them in that order because each
 * gallery's Location is computed from the heights of the galleries above it, and the width of all
 * of them follows the theme palette. A palette click stores the color, then raises
 * ColorValueChanged and HideColorPicker. Inherit toggles hide or show the three lower galleries
 * and raise InheritSettingChanged. The More Colors item only raises ColorDialogRequested, and
 * ShowMoreColorsDialog does the actual dialog work when called.
 */
using App.Web.Pages;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ColorPick.Popup;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ColorPick.Picker;
using DevExpress.XtraEditors.ColorPick.Popup.Galleries;
using DevExpress.XtraEditors.Controls;
using Resources;
using CytaTro.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiHelpers;

namespace gallelia.DradaVik.Core.Controls.RoyalObjectEditors
{
    public class RoyalColorPickerControl : XtraUserControl
    {
        /// <summary>
        /// Backing field for ColorValue; it holds Color.Empty until a palette click, Reset (which
        /// stores Color.Black), a setter call or the dialog assigns it.
        /// </summary>
        private Color colorValue;
        private GalleryControl generalGallery;
        private ThemeColorsCutomGalleryControl themeColorsGallery;
        private StandardColorsCutomGalleryControl standardColorsGallery;
        private GalleryControl moreColorsGallery;
        private GalleryItem resetItem;
        private GalleryItem inheritItem;
        private GalleryItem moreColorsItem;
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The setter only stores the value and raises no event, so each click handler raises
        /// ColorValueChanged itself after assigning.
        /// </summary>
        public Color ColorValue
        {
            get
            {
                return this.colorValue;
            }
            set
            {
                this.colorValue = value;
            }
        }

        /// <summary>
        /// Reads and writes the Checked state of the Inherit item; the setter also hides the
        /// palettes when true and always raises InheritSettingChanged, even if the value is
        /// unchanged, but leaves the control height as it was.
        /// </summary>
        public bool InheritFromParent
        {
            get
            {
                return this.inheritItem.Checked;
            }
            set
            {
                this.inheritItem.Checked = value;
                this.SetPaletteVisibility(value, true);
            }
        }

        public bool InheritFromParentVisible
        {
            get
            {
                return this.inheritItem.Visible;
            }
            // Hiding the Inherit item changes the general gallery's height, so the three galleries
            // below are moved up and the control's total height is recomputed.
            set
            {
                this.inheritItem.Visible = value;
                // With a single column, two rows show Reset above Inherit; one row is enough when
                // only Reset remains visible.
                this.generalGallery.Gallery.RowCount = ((!value) ? 1 : 2);
                this.themeColorsGallery.Location = new System.Drawing.Point(0, this.generalGallery.Height);
                this.standardColorsGallery.Location = new System.Drawing.Point(0, this.generalGallery.Height + this.themeColorsGallery.Size.Height);
                this.moreColorsGallery.Location = new System.Drawing.Point(0, this.generalGallery.Size.Height + this.themeColorsGallery.Size.Height + this.standardColorsGallery.Size.Height);
                base.Height = this.CalculateTotalHeight();
            }
        }

        /// <summary>
        /// Each event starts with an empty delegate, so the handlers can invoke them directly
        /// without a null check when nobody has subscribed.
        /// </summary>
        public event EventHandler<EventArgs> ColorValueChanged = delegate (object sender, EventArgs e)
        {
        };

        public event EventHandler<EventArgs> HideColorPicker = delegate (object sender, EventArgs e)
        {
        };

        public event EventHandler<EventArgs> InheritSettingChanged = delegate (object sender, EventArgs e)
        {
        };

        public event EventHandler<EventArgs> ColorDialogRequested = delegate (object sender, EventArgs e)
        {
        };

        public RoyalColorPickerControl()
        {
            InitializeComponent();
            // One shared instance supplies both the ThemeColors and the StandardColors lists and
            // becomes the parent of both palette galleries.
            CustomGalleryUserControl customGalleryUserControl = new CustomGalleryUserControl(new PopupColorPickEditForm(new ColorPickEdit()));
            // Order matters: the theme gallery's Location reads generalGallery.Height, the
            // standard gallery's adds the theme height, and the more-colors gallery's adds all
            // three.
            this.InitializeGeneralGallery();
            this.InitializeThemeColorsGallery(customGalleryUserControl);
            this.InitializeStandardColorsGallery(customGalleryUserControl);
            this.InitializeMoreColorsGallery();
            base.Controls.Add(this.generalGallery);
            base.Controls.Add(this.themeColorsGallery);
            base.Controls.Add(this.standardColorsGallery);
            base.Controls.Add(this.moreColorsGallery);
            // The theme palette auto-sizes in both directions at ten columns, and its width
            // becomes the width of the other galleries and of the control. The 658x513 designer
            // size is replaced here.
            this.generalGallery.Width = this.themeColorsGallery.Width;
            this.moreColorsGallery.Width = this.themeColorsGallery.Width;
            base.Width = this.themeColorsGallery.Size.Width;
            base.Height = this.CalculateTotalHeight();
        }

        /// <summary>
        /// Detaches the four ItemClick handlers each time Dispose runs, whether disposing is true
        /// or false, before releasing components and calling the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.generalGallery.Gallery.ItemClick -= this.OnGeneralGalleryItemClick;
            this.themeColorsGallery.Gallery.ItemClick -= this.OnThemeColorsItemClick;
            this.standardColorsGallery.Gallery.ItemClick -= this.OnStandardColorsItemClick;
            this.moreColorsGallery.Gallery.ItemClick -= this.OnMoreColorsItemClick;
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two items are told apart in OnGeneralGalleryItemClick by their Tag strings, so
        /// "Reset" and "Inherit" here must match the comparisons there.
        /// </summary>
        private void InitializeGeneralGallery()
        {
            this.inheritItem = new GalleryItem
            {
                Image = ImageHelper.CreateColorIcon(Color.Black, new Color()),
                Caption = Localizer.Translate("Inherit from Parent"),
                Tag = "Inherit"
            };
            this.resetItem = new GalleryItem
            {
                Image = ImageHelper.CreateColorIcon(Color.Black, new Color()),
                Caption = Localizer.Translate("&Reset").StripAccelerator(),
                Tag = "Reset"
            };
            // The group caption is translated but never shown, because ShowGroupCaption is false
            // below.
            GalleryItemGroup galleryItemGroup = new GalleryItemGroup
            {
                Caption = Localizer.Translate("&General").StripAccelerator(),
                CaptionAlignment = GalleryItemGroupCaptionAlignment.Center
            };
            this.generalGallery = new GalleryControl
            {
                BorderStyle = BorderStyles.NoBorder,
                Location = new Point(0, 0)
            };
            this.generalGallery.Gallery.AllowFilter = false;
            this.generalGallery.Gallery.AutoFitColumns = false;
            this.generalGallery.Gallery.AutoSize = GallerySizeMode.Vertical;
            this.generalGallery.Gallery.ColumnCount = 1;
            this.generalGallery.Gallery.ContentHorzAlignment = HorzAlignment.Near;
            this.generalGallery.Gallery.DistanceItemImageToText = 5;
            this.generalGallery.Gallery.DrawImageBackground = false;
            this.generalGallery.Gallery.ImageSize = new System.Drawing.Size(16, 15);
            this.generalGallery.Gallery.ItemImageLayout = ImageLayoutMode.MiddleLeft;
            this.generalGallery.Gallery.ItemImageLocation = Locations.Left;
            this.generalGallery.Gallery.ItemImagePadding = new SkinPaddingEdges(2);
            this.generalGallery.Gallery.RowCount = 2;
            this.generalGallery.Gallery.ShowGroupCaption = false;
            this.generalGallery.Gallery.ShowItemText = true;
            this.generalGallery.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
            this.generalGallery.Gallery.StretchItems = true;
            // Reset is added first, so it takes the first row and is the item left visible when
            // the gallery drops to one row.
            galleryItemGroup.Items.Add(this.resetItem);
            galleryItemGroup.Items.Add(this.inheritItem);
            this.generalGallery.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[]
            {
                galleryItemGroup
            });
            this.generalGallery.Gallery.ItemClick += OnGeneralGalleryItemClick;
            // Every caption state gets a Regular copy of the Normal font. Normal is rebuilt first,
            // so Hovered, Pressed and Disabled all derive from the already-regular Normal font.
            this.generalGallery.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseFont = true;
            this.generalGallery.Gallery.Appearance.ItemCaptionAppearance.Normal.Font = new System.Drawing.Font(this.generalGallery.Gallery.Appearance.ItemCaptionAppearance.Normal.Font, FontStyle.Regular);
            this.generalGallery.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseFont = true;
            this.generalGallery.Gallery.Appearance.ItemCaptionAppearance.Hovered.Font = new System.Drawing.Font(this.generalGallery.Gallery.Appearance.ItemCaptionAppearance.Normal.Font, FontStyle.Regular);
            this.generalGallery.Gallery.Appearance.ItemCaptionAppearance.Pressed.Options.UseFont = true;
            this.generalGallery.Gallery.Appearance.ItemCaptionAppearance.Pressed.Font = new System.Drawing.Font(this.generalGallery.Gallery.Appearance.ItemCaptionAppearance.Normal.Font, FontStyle.Regular);
            this.generalGallery.Gallery.Appearance.ItemCaptionAppearance.Disabled.Options.UseFont = true;
            this.generalGallery.Gallery.Appearance.ItemCaptionAppearance.Disabled.Font = new System.Drawing.Font(this.generalGallery.Gallery.Appearance.ItemCaptionAppearance.Normal.Font, FontStyle.Regular);
        }

        /// <summary>
        /// Builds a ten-column palette directly below the general gallery, using its height at
        /// creation time. It adds one item per theme color from the shared control through
        /// CreateItem.
        /// </summary>
        private void InitializeThemeColorsGallery(CustomGalleryUserControl sharedColorsForm)
        {
            GalleryItemGroup galleryItemGroup = new GalleryItemGroup
            {
                Caption = Localizer.Translate("Theme Colors"),
                CaptionAlignment = GalleryItemGroupCaptionAlignment.Center
            };
            this.themeColorsGallery = new ThemeColorsCutomGalleryControl
            {
                BorderStyle = BorderStyles.NoBorder,
                Location = new Point(0, this.generalGallery.Height)
            };
            this.themeColorsGallery.Gallery.AllowFilter = false;
            this.themeColorsGallery.Gallery.AutoFitColumns = false;
            this.themeColorsGallery.Gallery.AutoSize = GallerySizeMode.Both;
            this.themeColorsGallery.Gallery.ColumnCount = 10;
            this.themeColorsGallery.Gallery.DrawImageBackground = false;
            this.themeColorsGallery.Gallery.ImageSize = new System.Drawing.Size(16, 15);
            this.themeColorsGallery.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
            this.themeColorsGallery.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[]
            {
                galleryItemGroup
            });
            // SetParent runs before the items are created from the shared control's Properties.
            this.themeColorsGallery.SetParent(sharedColorsForm);
            sharedColorsForm.Properties.ThemeColors.ForEachItem(delegate (Color color)
            {
                this.AddThemeColorItem(color, this.themeColorsGallery, galleryItemGroup);
            });
            this.themeColorsGallery.Gallery.ItemClick += OnThemeColorsItemClick;
        }

        /// <summary>
        /// Builds the standard-colors palette the same way as the theme palette, placed below the
        /// general and theme galleries combined.
        /// </summary>
        private void InitializeStandardColorsGallery(CustomGalleryUserControl sharedColorsForm)
        {
            GalleryItemGroup galleryItemGroup = new GalleryItemGroup
            {
                Caption = Localizer.Translate("Standard Colors"),
                CaptionAlignment = GalleryItemGroupCaptionAlignment.Center
            };
            this.standardColorsGallery = new StandardColorsCutomGalleryControl
            {
                BorderStyle = BorderStyles.NoBorder,
                Location = new Point(0, this.generalGallery.Height + this.themeColorsGallery.Size.Height)
            };
            this.standardColorsGallery.Gallery.AllowFilter = false;
            this.standardColorsGallery.Gallery.AutoFitColumns = false;
            this.standardColorsGallery.Gallery.AutoSize = GallerySizeMode.Both;
            this.standardColorsGallery.Gallery.ColumnCount = 10;
            this.standardColorsGallery.Gallery.DrawImageBackground = false;
            this.standardColorsGallery.Gallery.ImageSize = new System.Drawing.Size(16, 15);
            this.standardColorsGallery.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
            this.standardColorsGallery.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[]
            {
                galleryItemGroup
            });
            this.standardColorsGallery.SetParent(sharedColorsForm);
            sharedColorsForm.Properties.StandardColors.ForEachItem(delegate (Color color)
            {
                this.AddStandardColorItem(color, this.standardColorsGallery, galleryItemGroup);
            });
            this.standardColorsGallery.Gallery.ItemClick += OnStandardColorsItemClick;
        }

        /// <summary>
        /// The "More" tag is never checked, because OnMoreColorsItemClick reacts to any item in
        /// this gallery. The untranslated "More" group caption is hidden by ShowGroupCaption being
        /// false.
        /// </summary>
        private void InitializeMoreColorsGallery()
        {
            this.moreColorsItem = new GalleryItem
            {
                Image = ResourceCatalog.PageUserInterface_16x16,
                Caption = Localizer.Translate("More Colors").AppendTripleDots(),
                Tag = "More"
            };
            GalleryItemGroup galleryItemGroup = new GalleryItemGroup
            {
                Caption = "More",
                CaptionAlignment = GalleryItemGroupCaptionAlignment.Center
            };
            this.moreColorsGallery = new GalleryControl
            {
                BorderStyle = BorderStyles.NoBorder,
                Location = new Point(0, this.generalGallery.Size.Height + this.themeColorsGallery.Size.Height + this.standardColorsGallery.Size.Height)
            };
            this.moreColorsGallery.Gallery.AllowFilter = false;
            this.moreColorsGallery.Gallery.AutoFitColumns = false;
            this.moreColorsGallery.Gallery.AutoSize = GallerySizeMode.Vertical;
            this.moreColorsGallery.Gallery.ColumnCount = 1;
            this.moreColorsGallery.Gallery.ContentHorzAlignment = HorzAlignment.Near;
            this.moreColorsGallery.Gallery.DistanceItemImageToText = 5;
            this.moreColorsGallery.Gallery.DrawImageBackground = false;
            // This icon is 16x16, while the other galleries use 16x15 images.
            this.moreColorsGallery.Gallery.ImageSize = new System.Drawing.Size(16, 16);
            this.moreColorsGallery.Gallery.ItemImageLayout = ImageLayoutMode.MiddleLeft;
            this.moreColorsGallery.Gallery.ItemImageLocation = Locations.Left;
            this.moreColorsGallery.Gallery.ItemImagePadding = new SkinPaddingEdges(2);
            this.moreColorsGallery.Gallery.RowCount = 1;
            this.moreColorsGallery.Gallery.ShowGroupCaption = false;
            this.moreColorsGallery.Gallery.ShowItemText = true;
            this.moreColorsGallery.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
            this.moreColorsGallery.Gallery.StretchItems = true;
            galleryItemGroup.Items.Add(this.moreColorsItem);
            this.moreColorsGallery.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[]
            {
                galleryItemGroup
            });
            this.moreColorsGallery.Gallery.ItemClick += OnMoreColorsItemClick;
            this.moreColorsGallery.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseFont = true;
            this.moreColorsGallery.Gallery.Appearance.ItemCaptionAppearance.Normal.Font = new System.Drawing.Font(this.moreColorsGallery.Gallery.Appearance.ItemCaptionAppearance.Normal.Font, FontStyle.Regular);
            this.moreColorsGallery.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseFont = true;
            this.moreColorsGallery.Gallery.Appearance.ItemCaptionAppearance.Hovered.Font = new System.Drawing.Font(this.moreColorsGallery.Gallery.Appearance.ItemCaptionAppearance.Normal.Font, FontStyle.Regular);
            this.moreColorsGallery.Gallery.Appearance.ItemCaptionAppearance.Pressed.Options.UseFont = true;
            this.moreColorsGallery.Gallery.Appearance.ItemCaptionAppearance.Pressed.Font = new System.Drawing.Font(this.moreColorsGallery.Gallery.Appearance.ItemCaptionAppearance.Normal.Font, FontStyle.Regular);
            this.moreColorsGallery.Gallery.Appearance.ItemCaptionAppearance.Disabled.Options.UseFont = true;
            this.moreColorsGallery.Gallery.Appearance.ItemCaptionAppearance.Disabled.Font = new System.Drawing.Font(this.moreColorsGallery.Gallery.Appearance.ItemCaptionAppearance.Normal.Font, FontStyle.Regular);
        }

        /// <summary>
        /// Casts the object back to Color, so a non-Color argument would throw
        /// InvalidCastException. The true result is discarded by the ForEachItem callbacks.
        /// </summary>
        private bool AddThemeColorItem(object colorObject, ThemeColorsCutomGalleryControl gallery, GalleryItemGroup group)
        {
            GalleryItem galleryItem = gallery.CreateItem((Color)colorObject);
            group.Items.Add(galleryItem);
            return true;
        }

        private bool AddStandardColorItem(object colorObject, StandardColorsCutomGalleryControl gallery, GalleryItemGroup group)
        {
            GalleryItem galleryItem = gallery.CreateItem((Color)colorObject);
            group.Items.Add(galleryItem);
            return true;
        }

        /// <summary>
        /// Items without a Tag are ignored. Other tag strings than "Reset" and "Inherit" fall
        /// through without effect.
        /// </summary>
        private void OnGeneralGalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            if (e.Item.Tag == null)
            {
                return;
            }
            if (e.Item.Tag.ToString() == "Reset")
            {
                // Resetting from the inherited state also has to leave inheritance, so the order
                // is: uncheck Inherit, update the palettes, store Black, then raise
                // ColorValueChanged, HideColorPicker and finally InheritSettingChanged.
                if (this.inheritItem.Checked)
                {
                    this.inheritItem.Checked = false;
                    // Passes the clicked Reset item's own Checked state and suppresses the event,
                    // because InheritSettingChanged is raised explicitly last.
                    this.SetPaletteVisibility(e.Item.Checked, false);
                    this.colorValue = Color.Black;
                    this.ColorValueChanged(this, EventArgs.Empty);
                    this.HideColorPicker(this, EventArgs.Empty);
                    this.InheritSettingChanged(this, EventArgs.Empty);
                    return;
                }
                // Not inherited: only the color changes to Black, and InheritSettingChanged is not
                // raised.
                this.inheritItem.Checked = false;
                this.colorValue = Color.Black;
                this.ColorValueChanged(this, EventArgs.Empty);
                this.HideColorPicker(this, EventArgs.Empty);
                return;
            }
            else if (e.Item.Tag.ToString() == "Inherit")
            {
                // Toggling Inherit changes no color and does not close the picker. The palettes
                // are hidden when it becomes checked and InheritSettingChanged is raised, but the
                // control height is left unchanged here.
                e.Item.Checked = !e.Item.Checked;
                this.SetPaletteVisibility(e.Item.Checked, true);
            }
        }

        /// <summary>
        /// Items whose Tag is not a Color are ignored. Otherwise the tagged color is stored, and
        /// ColorValueChanged is raised before HideColorPicker. The Inherit check state is left as
        /// it is.
        /// </summary>
        private void OnThemeColorsItemClick(object sender, GalleryItemClickEventArgs e)
        {
            if (!(e.Item.Tag is Color))
            {
                return;
            }
            this.ColorValue = (Color)e.Item.Tag;
            this.ColorValueChanged(this, EventArgs.Empty);
            this.HideColorPicker(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same handling as the theme palette: a non-Color tag is ignored, otherwise the color is
        /// stored, then the change and hide events are raised in that order.
        /// </summary>
        private void OnStandardColorsItemClick(object sender, GalleryItemClickEventArgs e)
        {
            if (!(e.Item.Tag is Color))
            {
                return;
            }
            this.ColorValue = (Color)e.Item.Tag;
            this.ColorValueChanged(this, EventArgs.Empty);
            this.HideColorPicker(this, EventArgs.Empty);
        }

        /// <summary>
        /// Opening a dialog is left to subscribers of ColorDialogRequested, for example by calling
        /// ShowMoreColorsDialog.
        /// </summary>
        private void OnMoreColorsItemClick(object sender, GalleryItemClickEventArgs e)
        {
            this.ColorDialogRequested(this, EventArgs.Empty);
        }

        /// <summary>
        /// Recalculates each gallery's best size first so the sums use current sizes. For example,
        /// with heights 40, 100, 30 and 25 the result is 195, or just 40 when Inherit is both
        /// checked and visible. A checked but hidden Inherit item still counts all four.
        /// </summary>
        public int CalculateTotalHeight()
        {
            this.generalGallery.CalcBestSize();
            this.themeColorsGallery.CalcBestSize();
            this.standardColorsGallery.CalcBestSize();
            this.moreColorsGallery.CalcBestSize();
            int height = this.generalGallery.Size.Height;
            if (this.inheritItem.Checked && this.inheritItem.Visible)
            {
                return height;
            }
            return height + this.themeColorsGallery.Size.Height + this.standardColorsGallery.Size.Height + this.moreColorsGallery.Size.Height;
        }

        /// <summary>
        /// The three lower galleries are shown or hidden together, while the general gallery always
        /// stays visible. The control's Height is not changed here, so callers needing a new size
        /// use CalculateTotalHeight.
        /// </summary>
        public void SetPaletteVisibility(bool hidePalettes, bool raiseEvent = true)
        {
            this.themeColorsGallery.Visible = !hidePalettes;
            this.standardColorsGallery.Visible = !hidePalettes;
            this.moreColorsGallery.Visible = !hidePalettes;
            if (raiseEvent)
            {
                this.InheritSettingChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Replaces the Inherit item's icon with one drawn from the given color.
        /// </summary>
        public void UpdateInheritItemImage(Color color)
        {
            this.inheritItem.Image = ImageHelper.CreateColorIcon(color, new Color());
        }

        /// <summary>
        /// Opens a modal FrmColorPicker seeded with the current ColorValue. On OK it stores the
        /// chosen color and raises ColorValueChanged then HideColorPicker; on any other result
        /// ColorValue and the events are untouched.
        /// </summary>
        public void ShowMoreColorsDialog(Form ownerForm)
        {
            FrmColorPicker frmColorPicker = new FrmColorPicker
            {
                StartPosition = FormStartPosition.CenterParent,
                Icon = ResourceCatalog.ApplicationIcon,
                SelectedColor = this.ColorValue
            };
            // The dialog is owned by MainWindow.CurrentForm, not by ownerForm; ownerForm is only
            // reactivated after the dialog closes.
            if (frmColorPicker.ShowDialog(MainWindow.CurrentForm) == DialogResult.OK)
            {
                this.ColorValue = frmColorPicker.SelectedColor;
                this.ColorValueChanged(this, EventArgs.Empty);
                this.HideColorPicker(this, EventArgs.Empty);
            }
            // The dialog is disposed whether or not OK was chosen, after its SelectedColor has
            // been read.
            frmColorPicker.Dispose();
            ownerForm.Activate();
        }

        /// <summary>
        /// The size set here is a placeholder that the constructor overwrites with the width of the
        /// theme palette and CalculateTotalHeight.
        /// </summary>
        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "RoyalColorPickerControl";
            base.Size = new System.Drawing.Size(658, 513);
            base.ResumeLayout(false);
        }
    }
}
