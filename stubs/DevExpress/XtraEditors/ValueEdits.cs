// Stand-in for the DevExpress.XtraEditors value editors (CheckEdit, SpinEdit, PictureEdit, TrackBarControl,
// ProgressBarControl, MarqueeProgressBarControl): a CheckBox, NumericUpDown, PictureBox, TrackBar or ProgressBar
// inside BaseEdit, with EditValue as the value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	/// <summary>A CheckBox; Checked/CheckState/EditValue agree; Radio style check edits of one RadioGroupIndex exclude each other.</summary>
	public class CheckEdit : BaseEdit
	{
		public CheckEdit()
		{
			CheckBox box = new CheckBox { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
			box.CheckStateChanged += (s, e) => SetValueFromInner(ValueOf(box.CheckState));
			box.CheckedChanged += (s, e) => SetValueFromInner(ValueOf(box.CheckState));
			SetInnerControl(box);
			EditValue = false;
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
		public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
		public override string EditorTypeName { get { return "CheckEdit"; } }
		protected override Size DefaultSize { get { return new Size(75, 19); } }
		CheckBox Box { get { return (CheckBox)InnerControl; } }

		public event EventHandler CheckedChanged { add { Properties.CheckedChanged += value; } remove { Properties.CheckedChanged -= value; } }
		public event EventHandler CheckStateChanged { add { Properties.CheckStateChanged += value; } remove { Properties.CheckStateChanged -= value; } }

		object ValueOf(CheckState state)
		{
			return state == CheckState.Checked ? Properties.ValueChecked : state == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
		}

		public CheckState CheckState
		{
			get
			{
				object v = EditValue;
				if (Equals(v, Properties.ValueChecked) || v is bool && (bool)v) return CheckState.Checked;
				if (Equals(v, Properties.ValueUnchecked) || v is bool) return CheckState.Unchecked;
				return Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
			}
			set { EditValue = ValueOf(value); }
		}

		public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }

		public override string Text { get { return Properties == null ? base.Text : Properties.Caption ?? string.Empty; } set { if (Properties != null) Properties.Caption = value; } }

		protected override void OnEditValueChanged()
		{
			base.OnEditValueChanged();
			Properties.RaiseCheckStateChanged(EventArgs.Empty);
			Properties.RaiseCheckedChanged(EventArgs.Empty);
			if (Checked && Properties.CheckStyle == CheckStyles.Radio && Properties.RadioGroupIndex >= 0 && Parent != null)
			{
				foreach (Control c in Parent.Controls)
				{
					CheckEdit other = c as CheckEdit;
					if (other != null && other != this && other.Properties.CheckStyle == CheckStyles.Radio && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
				}
			}
		}

		protected override void UpdateDisplayCore()
		{
			Box.ThreeState = Properties.AllowGrayed;
			CheckState s = CheckState;
			if (Box.CheckState != s) Box.CheckState = s;
		}

		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			if (InnerControl == null || Properties == null) return;
			Box.Text = Properties.Caption;
			Box.AutoCheck = !Properties.ReadOnly;
			Box.Appearance = System.Windows.Forms.Appearance.Normal;
			Box.ThreeState = Properties.AllowGrayed;
		}

		public void Toggle() { Checked = !Checked; }
	}

	/// <summary>A NumericUpDown; EditValue and Value are decimals (MinValue = MaxValue = 0 means no limits).</summary>
	public class BaseSpinEdit : ButtonEdit
	{
		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemBaseSpinEdit(); }
		public new RepositoryItemBaseSpinEdit Properties { get { return (RepositoryItemBaseSpinEdit)base.Properties; } }
		/// <summary>
		/// No editor buttons are ever shown for a spin edit in this stub, so buttons added to
		/// Properties.Buttons stay hidden and the NumericUpDown arrows stand in for the spin
		/// buttons; DevExpress, by contrast, shows added buttons beside its spin buttons.
		/// </summary>
		protected override bool ShowsButton(EditorButton button) { return false; }
	}

	public class SpinEdit : BaseSpinEdit
	{
		public SpinEdit() { EditValue = 0m; }

		protected override Control CreateInnerControl()
		{
			NumericUpDown n = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue };
			n.ValueChanged += (s, e) => SetValueFromInner(n.Value);
			n.TextChanged += (s, e) => { decimal d; if (!IsUpdatingDisplay && decimal.TryParse(n.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) && d >= n.Minimum && d <= n.Maximum) SetValueFromInner(d); };
			return n;
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
		public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
		public override string EditorTypeName { get { return "SpinEdit"; } }
		NumericUpDown Spin { get { return (NumericUpDown)InnerControl; } }

		public event EventHandler ValueChanged { add { EditValueChanged += value; } remove { EditValueChanged -= value; } }

		public decimal Value
		{
			get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
			set { EditValue = value; }
		}

		public override object EditValue
		{
			get { return base.EditValue; }
			set
			{
				if (value != null && !(value is DBNull) && !(value is decimal))
				{
					try { value = Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch (FormatException) { }
				}
				base.EditValue = value;
			}
		}

		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			NumericUpDown n = InnerControl as NumericUpDown;
			if (n == null || Properties == null) return;
			RepositoryItemSpinEdit p = Properties;
			bool limited = p.MinValue != 0m || p.MaxValue != 0m;
			n.Minimum = limited ? p.MinValue : decimal.MinValue;
			n.Maximum = limited ? Math.Max(p.MinValue, p.MaxValue) : decimal.MaxValue;
			n.Increment = p.Increment;
			n.ReadOnly = p.ReadOnly;
			n.InterceptArrowKeys = !p.ReadOnly;
			n.DecimalPlaces = p.IsFloatValue ? DecimalsOf(p.Mask.EditMask ?? p.DisplayFormat.FormatString) : 0;
			UpdateDisplay();
		}

		static int DecimalsOf(string mask)
		{
			// Without a mask the suite's default one, N00, applies: no decimals.
			if (string.IsNullOrEmpty(mask)) return 0;
			char last = mask[mask.Length - 1];
			if (char.IsDigit(last) && mask.Length > 1 && char.IsLetter(mask[mask.Length - 2])) return last - '0';
			int dot = mask.IndexOf('.');
			return dot < 0 ? 0 : mask.Length - dot - 1;
		}

		protected override void UpdateDisplayCore()
		{
			decimal v = Value;
			if (v < Spin.Minimum) v = Spin.Minimum;
			if (v > Spin.Maximum) v = Spin.Maximum;
			if (Spin.Value != v) Spin.Value = v;
		}
	}

	/// <summary>A PictureBox; EditValue is the image (or its bytes).</summary>
	public class PictureEdit : BaseEdit
	{
		public PictureEdit() { SetInnerControl(new PictureBox { SizeMode = PictureBoxSizeMode.Normal }); }

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
		public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
		public override string EditorTypeName { get { return "PictureEdit"; } }

		public Image Image
		{
			get
			{
				object v = EditValue;
				byte[] bytes = v as byte[];
				if (bytes != null) { try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { return null; } }
				return v as Image;
			}
			set { EditValue = value; }
		}

		protected override void UpdateDisplayCore() { ((PictureBox)InnerControl).Image = Image; }

		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			PictureBox box = InnerControl as PictureBox;
			if (box == null || Properties == null) return;
			switch (Properties.SizeMode)
			{
				case PictureSizeMode.Stretch: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
				case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
				default: box.SizeMode = Properties.PictureAlignment == PictureAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
			}
		}
	}

	/// <summary>A TrackBar; EditValue and Value are ints.</summary>
	public class TrackBarControl : BaseEdit
	{
		public TrackBarControl()
		{
			TrackBar bar = new TrackBar { AutoSize = false };
			bar.ValueChanged += (s, e) => SetValueFromInner(bar.Value);
			SetInnerControl(bar);
			EditValue = 0;
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTrackBar(); }
		public new RepositoryItemTrackBar Properties { get { return (RepositoryItemTrackBar)base.Properties; } }
		public override string EditorTypeName { get { return "TrackBarControl"; } }
		protected override Size DefaultSize { get { return new Size(104, 45); } }
		TrackBar Bar { get { return (TrackBar)InnerControl; } }

		public event EventHandler ValueChanged { add { EditValueChanged += value; } remove { EditValueChanged -= value; } }

		public int Value
		{
			get { try { return EditValue == null ? 0 : Convert.ToInt32(EditValue, CultureInfo.CurrentCulture); } catch (FormatException) { return 0; } }
			set { EditValue = value; }
		}

		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			if (InnerControl == null || Properties == null) return;
			RepositoryItemTrackBar p = Properties;
			Bar.Minimum = Math.Min(p.Minimum, p.Maximum);
			Bar.Maximum = p.Maximum;
			Bar.TickFrequency = Math.Max(1, p.TickFrequency);
			Bar.SmallChange = p.SmallChange;
			Bar.LargeChange = p.LargeChange;
			Bar.TickStyle = p.TickStyle;
			Bar.Orientation = p.Orientation;
			Bar.Enabled = !p.ReadOnly;
			UpdateDisplay();
		}

		protected override void UpdateDisplayCore()
		{
			int v = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Value));
			if (Bar.Value != v) Bar.Value = v;
		}
	}

	public class ProgressBarBaseControl : BaseEdit
	{
		public ProgressBarBaseControl() { SetInnerControl(new ProgressBar()); }
		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemBaseProgressBar(); }
		public new RepositoryItemBaseProgressBar Properties { get { return (RepositoryItemBaseProgressBar)base.Properties; } }
		protected ProgressBar Bar { get { return (ProgressBar)InnerControl; } }
		protected override Size DefaultSize { get { return new Size(100, 18); } }
		/// <summary>
		/// The flag is only stored in this stub and nothing reads it, so progress never appears on
		/// the taskbar button, unlike DevExpress, which mirrors the bar's progress there when it is
		/// set.
		/// </summary>
		public bool ShowProgressInTaskBar { get; set; }
	}

	/// <summary>A ProgressBar; EditValue and Position are the position.</summary>
	public class ProgressBarControl : ProgressBarBaseControl
	{
		public ProgressBarControl() { EditValue = 0; }

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
		public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
		public override string EditorTypeName { get { return "ProgressBarControl"; } }

		public int Position
		{
			get { try { return EditValue == null ? 0 : Convert.ToInt32(EditValue, CultureInfo.CurrentCulture); } catch (FormatException) { return 0; } }
			set { EditValue = value; }
		}

		public void PerformStep() { Position = Math.Min(Properties.Maximum, Position + Properties.Step); }
		public void Increment(int value) { Position = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, Position + value)); }
		public void ResetProgress() { Position = Properties.Minimum; }

		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			if (InnerControl == null || Properties == null) return;
			Bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
			Bar.Maximum = Properties.Maximum;
			Bar.Step = Properties.Step;
			UpdateDisplay();
		}

		protected override void UpdateDisplayCore() { Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Position)); }
	}

	public class MarqueeProgressBarControl : ProgressBarBaseControl
	{
		public MarqueeProgressBarControl() { Bar.Style = ProgressBarStyle.Marquee; Bar.MarqueeAnimationSpeed = 100; }

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
		public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
		public override string EditorTypeName { get { return "MarqueeProgressBarControl"; } }

		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			if (InnerControl == null || Properties == null) return;
			Bar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : Math.Max(1, Properties.MarqueeAnimationSpeed);
		}
	}
}
