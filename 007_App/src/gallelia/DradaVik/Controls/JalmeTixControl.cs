/*
 * Shows password-generator options, a length slider and four check boxes, and keeps them in step
 * with the shared options store reached through EventHub.Hub.Store.Options. The constructor builds
 * the layout, copies the stored settings into the editors, and only then attaches the change
 * handlers. Each edit writes the editor state back to the store and raises ValueChanged for the
 * host. Dispose detaches the handlers before releasing components.
 */
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace gallelia.DradaVik.Controls
{
    public class JalmeTixControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Starts with an empty delegate so the handlers can raise it without a null check, even
        /// when no host has subscribed.
        /// </summary>
        public event EventHandler<EventArgs> ValueChanged = delegate { };

        public JalmeTixControl()
        {
            InitializeComponent();

            // Values are loaded before the handlers are attached below, so these assignments
            // neither write back to the store nor raise ValueChanged. The slider's designer range
            // is 4 to 50 with a default of 12, and this stored length replaces that default.
            TrackBarControlLength.Value = global::gallelia.DradaVik.Events.EventHub.Hub.Store.Options.PasswordGeneratorSettings.Length;
            CheckEditIncludeUpperCase.Checked= global::gallelia.DradaVik.Events.EventHub.Hub.Store.Options.PasswordGeneratorSettings.IncludeUpperCaseLetters;
            CheckEditIncludeDigits.Checked= global::gallelia.DradaVik.Events.EventHub.Hub.Store.Options.PasswordGeneratorSettings.IncludeDigits;
            CheckEditIncludeSymbols.Checked= global::gallelia.DradaVik.Events.EventHub.Hub.Store.Options.PasswordGeneratorSettings.IncludeSymbols;
            CheckEditAvoidAmbiguousChars.Checked = global::gallelia.DradaVik.Events.EventHub.Hub.Store.Options.PasswordGeneratorSettings.AvoidAmbiguousCharacters;

            TrackBarControlLength.EditValueChanged += TrackBarControlLength_EditValueChanged;
            // All four check boxes share one handler, because it rewrites every flag from the
            // current state of the boxes.
            CheckEditIncludeUpperCase.CheckedChanged += CheckEditAvoidAmbiguousChars_CheckedChanged;
            CheckEditIncludeDigits.CheckedChanged += CheckEditAvoidAmbiguousChars_CheckedChanged;
            CheckEditIncludeSymbols.CheckedChanged += CheckEditAvoidAmbiguousChars_CheckedChanged;
            CheckEditAvoidAmbiguousChars.CheckedChanged += CheckEditAvoidAmbiguousChars_CheckedChanged;
        }

        /// <summary>
        /// Handlers are removed before the components container and the base control are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            TrackBarControlLength.EditValueChanged -= TrackBarControlLength_EditValueChanged;
            CheckEditIncludeUpperCase.CheckedChanged -= CheckEditAvoidAmbiguousChars_CheckedChanged;
            CheckEditIncludeDigits.CheckedChanged -= CheckEditAvoidAmbiguousChars_CheckedChanged;
            CheckEditIncludeSymbols.CheckedChanged -= CheckEditAvoidAmbiguousChars_CheckedChanged;
            CheckEditAvoidAmbiguousChars.CheckedChanged -= CheckEditAvoidAmbiguousChars_CheckedChanged;

            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stores the slider's current Value, so dragging it to 20 sets PasswordGeneratorLength to
        /// 20, then notifies subscribers.
        /// </summary>
        private void TrackBarControlLength_EditValueChanged(object sender, EventArgs e)
        {
            global::gallelia.DradaVik.Events.EventHub.Hub.Store.Options.PasswordGeneratorLength = TrackBarControlLength.Value;
            ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Whichever box fired, all four flags are copied, so after any single toggle the store
        /// holds the full set of box states. Writes go to the PasswordGenerator* properties on
        /// Options, while the constructor reads from Options.PasswordGeneratorSettings.
        /// </summary>
        private void CheckEditAvoidAmbiguousChars_CheckedChanged(object sender, EventArgs e)
        {
            global::gallelia.DradaVik.Events.EventHub.Hub.Store.Options.PasswordGeneratorIncludeUpperCaseLetters = CheckEditIncludeUpperCase.Checked;
            global::gallelia.DradaVik.Events.EventHub.Hub.Store.Options.PasswordGeneratorIncludeDigits = CheckEditIncludeDigits.Checked;
            global::gallelia.DradaVik.Events.EventHub.Hub.Store.Options.PasswordGeneratorIncludeSymbols = CheckEditIncludeSymbols.Checked;
            global::gallelia.DradaVik.Events.EventHub.Hub.Store.Options.PasswordGeneratorAvoidAmbiguousCharacters = CheckEditAvoidAmbiguousChars.Checked;
            ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Holds designer-created components; Dispose releases it only when disposing is true and
        /// it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        ///  Required method for Designer support - do not modify 
        ///  the contents of this method with the code editor.

        private void InitializeComponent()
        {
            this.TrackBarControlLength = new DevExpress.XtraEditors.TrackBarControl();
            this.LayoutControlPasswordGenerator = new DevExpress.XtraLayout.LayoutControl();
            this.CheckEditAvoidAmbiguousChars = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditIncludeSymbols = new DevExpress.XtraEditors.CheckEdit();
            this.LabelControlHeader = new DevExpress.XtraEditors.LabelControl();
            this.CheckEditIncludeDigits = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditIncludeUpperCase = new DevExpress.XtraEditors.CheckEdit();
            this.LayoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemIncludeUpperCaseLetters = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemIncludeDigits = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemHeader = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemIncludeSymbols = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemAvoidAmbiguousChars = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarControlLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarControlLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPasswordGenerator)).BeginInit();
            this.LayoutControlPasswordGenerator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditAvoidAmbiguousChars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditIncludeSymbols.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditIncludeDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditIncludeUpperCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIncludeUpperCaseLetters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIncludeDigits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIncludeSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAvoidAmbiguousChars)).BeginInit();
            this.SuspendLayout();
            // 
            // TrackBarControlLength
            // 
            this.TrackBarControlLength.EditValue = 12;
            this.TrackBarControlLength.Location = new System.Drawing.Point(14, 40);
            this.TrackBarControlLength.Name = "TrackBarControlLength";
            this.TrackBarControlLength.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.TrackBarControlLength.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TrackBarControlLength.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            new DevExpress.XtraEditors.Repository.TrackBarLabel("4", 4),
            new DevExpress.XtraEditors.Repository.TrackBarLabel("50", 50)});
            this.TrackBarControlLength.Properties.Maximum = 50;
            this.TrackBarControlLength.Properties.Minimum = 4;
            this.TrackBarControlLength.Properties.ShowValueToolTip = true;
            this.TrackBarControlLength.Properties.TickFrequency = 2;
            this.TrackBarControlLength.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBarControlLength.Size = new System.Drawing.Size(222, 45);
            this.TrackBarControlLength.StyleController = this.LayoutControlPasswordGenerator;
            this.TrackBarControlLength.TabIndex = 0;
            this.TrackBarControlLength.Value = 12;
            // 
            // LayoutControlPasswordGenerator
            // 
            this.LayoutControlPasswordGenerator.Controls.Add(this.CheckEditAvoidAmbiguousChars);
            this.LayoutControlPasswordGenerator.Controls.Add(this.CheckEditIncludeSymbols);
            this.LayoutControlPasswordGenerator.Controls.Add(this.LabelControlHeader);
            this.LayoutControlPasswordGenerator.Controls.Add(this.CheckEditIncludeDigits);
            this.LayoutControlPasswordGenerator.Controls.Add(this.CheckEditIncludeUpperCase);
            this.LayoutControlPasswordGenerator.Controls.Add(this.TrackBarControlLength);
            this.LayoutControlPasswordGenerator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlPasswordGenerator.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlPasswordGenerator.Name = "LayoutControlPasswordGenerator";
            this.LayoutControlPasswordGenerator.Root = this.LayoutControlGroupMain;
            this.LayoutControlPasswordGenerator.Size = new System.Drawing.Size(250, 200);
            this.LayoutControlPasswordGenerator.TabIndex = 3;
            this.LayoutControlPasswordGenerator.Text = "layoutControl1";
            // 
            // CheckEditAvoidAmbiguousChars
            // 
            this.CheckEditAvoidAmbiguousChars.AutoSizeInLayoutControl = true;
            this.CheckEditAvoidAmbiguousChars.Location = new System.Drawing.Point(14, 155);
            this.CheckEditAvoidAmbiguousChars.Name = "CheckEditAvoidAmbiguousChars";
            this.CheckEditAvoidAmbiguousChars.Properties.Caption = "Avoid ambiguous characters";
            this.CheckEditAvoidAmbiguousChars.Size = new System.Drawing.Size(157, 19);
            this.CheckEditAvoidAmbiguousChars.StyleController = this.LayoutControlPasswordGenerator;
            this.CheckEditAvoidAmbiguousChars.TabIndex = 6;
            // 
            // CheckEditIncludeSymbols
            // 
            this.CheckEditIncludeSymbols.AutoSizeInLayoutControl = true;
            this.CheckEditIncludeSymbols.Location = new System.Drawing.Point(14, 128);
            this.CheckEditIncludeSymbols.Name = "CheckEditIncludeSymbols";
            this.CheckEditIncludeSymbols.Properties.Caption = "Include symbols";
            this.CheckEditIncludeSymbols.Size = new System.Drawing.Size(98, 19);
            this.CheckEditIncludeSymbols.StyleController = this.LayoutControlPasswordGenerator;
            this.CheckEditIncludeSymbols.TabIndex = 5;
            // 
            // LabelControlHeader
            // 
            this.LabelControlHeader.Appearance.Image = global::App.Web.Pages.ResourceCatalog.ButtonPasswordGenerate_16x16;
            this.LabelControlHeader.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelControlHeader.IndentBetweenImageAndText = 5;
            this.LabelControlHeader.Location = new System.Drawing.Point(66, 14);
            this.LabelControlHeader.Name = "LabelControlHeader";
            this.LabelControlHeader.Size = new System.Drawing.Size(117, 20);
            this.LabelControlHeader.StyleController = this.LayoutControlPasswordGenerator;
            this.LabelControlHeader.TabIndex = 4;
            this.LabelControlHeader.Text = "Generate Password";
            // 
            // CheckEditIncludeDigits
            // 
            this.CheckEditIncludeDigits.AutoSizeInLayoutControl = true;
            this.CheckEditIncludeDigits.Location = new System.Drawing.Point(14, 101);
            this.CheckEditIncludeDigits.Name = "CheckEditIncludeDigits";
            this.CheckEditIncludeDigits.Properties.Caption = "Include digits";
            this.CheckEditIncludeDigits.Size = new System.Drawing.Size(85, 19);
            this.CheckEditIncludeDigits.StyleController = this.LayoutControlPasswordGenerator;
            this.CheckEditIncludeDigits.TabIndex = 2;
            // 
            // CheckEditIncludeUpperCase
            // 
            this.CheckEditIncludeUpperCase.AutoSizeInLayoutControl = true;
            this.CheckEditIncludeUpperCase.Location = new System.Drawing.Point(14, 74);
            this.CheckEditIncludeUpperCase.Name = "CheckEditIncludeUpperCase";
            this.CheckEditIncludeUpperCase.Properties.Caption = "Include upper case letters";
            this.CheckEditIncludeUpperCase.Size = new System.Drawing.Size(147, 19);
            this.CheckEditIncludeUpperCase.StyleController = this.LayoutControlPasswordGenerator;
            this.CheckEditIncludeUpperCase.TabIndex = 1;
            // 
            // LayoutControlGroupMain
            // 
            this.LayoutControlGroupMain.CustomizationFormText = "LayoutControlGroupMain";
            this.LayoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroupMain.GroupBordersVisible = false;
            this.LayoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemLength,
            this.LayoutControlItemIncludeUpperCaseLetters,
            this.LayoutControlItemIncludeDigits,
            this.LayoutControlItemHeader,
            this.LayoutControlItemIncludeSymbols,
            this.LayoutControlItemAvoidAmbiguousChars});
            this.LayoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupMain.Name = "LayoutControlGroupMain";
            this.LayoutControlGroupMain.Size = new System.Drawing.Size(250, 200);
            this.LayoutControlGroupMain.Text = "LayoutControlGroupMain";
            this.LayoutControlGroupMain.TextVisible = false;
            // 
            // LayoutControlItemLength
            // 
            this.LayoutControlItemLength.Control = this.TrackBarControlLength;
            this.LayoutControlItemLength.CustomizationFormText = "LayoutControlItemLength";
            this.LayoutControlItemLength.Location = new System.Drawing.Point(0, 28);
            this.LayoutControlItemLength.MaxSize = new System.Drawing.Size(0, 32);
            this.LayoutControlItemLength.MinSize = new System.Drawing.Size(80, 32);
            this.LayoutControlItemLength.Name = "LayoutControlItemLength";
            this.LayoutControlItemLength.Size = new System.Drawing.Size(230, 32);
            this.LayoutControlItemLength.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemLength.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.LayoutControlItemLength.Text = "LayoutControlItemLength";
            this.LayoutControlItemLength.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemLength.TextToControlDistance = 0;
            this.LayoutControlItemLength.TextVisible = false;
            // 
            // LayoutControlItemIncludeUpperCaseLetters
            // 
            this.LayoutControlItemIncludeUpperCaseLetters.Control = this.CheckEditIncludeUpperCase;
            this.LayoutControlItemIncludeUpperCaseLetters.CustomizationFormText = "LayoutControlItemIncludeUpperCaseLetters";
            this.LayoutControlItemIncludeUpperCaseLetters.Location = new System.Drawing.Point(0, 60);
            this.LayoutControlItemIncludeUpperCaseLetters.Name = "LayoutControlItemIncludeUpperCaseLetters";
            this.LayoutControlItemIncludeUpperCaseLetters.Size = new System.Drawing.Size(230, 27);
            this.LayoutControlItemIncludeUpperCaseLetters.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.LayoutControlItemIncludeUpperCaseLetters.Text = "LayoutControlItemIncludeUpperCaseLetters";
            this.LayoutControlItemIncludeUpperCaseLetters.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemIncludeUpperCaseLetters.TextToControlDistance = 0;
            this.LayoutControlItemIncludeUpperCaseLetters.TextVisible = false;
            // 
            // LayoutControlItemIncludeDigits
            // 
            this.LayoutControlItemIncludeDigits.Control = this.CheckEditIncludeDigits;
            this.LayoutControlItemIncludeDigits.CustomizationFormText = "LayoutControlItemIncludeDigits";
            this.LayoutControlItemIncludeDigits.Location = new System.Drawing.Point(0, 87);
            this.LayoutControlItemIncludeDigits.Name = "LayoutControlItemIncludeDigits";
            this.LayoutControlItemIncludeDigits.Size = new System.Drawing.Size(230, 27);
            this.LayoutControlItemIncludeDigits.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.LayoutControlItemIncludeDigits.Text = "LayoutControlItemIncludeDigits";
            this.LayoutControlItemIncludeDigits.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemIncludeDigits.TextToControlDistance = 0;
            this.LayoutControlItemIncludeDigits.TextVisible = false;
            // 
            // LayoutControlItemHeader
            // 
            this.LayoutControlItemHeader.Control = this.LabelControlHeader;
            this.LayoutControlItemHeader.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LayoutControlItemHeader.CustomizationFormText = "LayoutControlItemHeader";
            this.LayoutControlItemHeader.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemHeader.Name = "LayoutControlItemHeader";
            this.LayoutControlItemHeader.Size = new System.Drawing.Size(230, 28);
            this.LayoutControlItemHeader.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.LayoutControlItemHeader.Text = "LayoutControlItemHeader";
            this.LayoutControlItemHeader.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemHeader.TextToControlDistance = 0;
            this.LayoutControlItemHeader.TextVisible = false;
            // 
            // LayoutControlItemIncludeSymbols
            // 
            this.LayoutControlItemIncludeSymbols.Control = this.CheckEditIncludeSymbols;
            this.LayoutControlItemIncludeSymbols.CustomizationFormText = "LayoutControlItemIncludeSymbols";
            this.LayoutControlItemIncludeSymbols.Location = new System.Drawing.Point(0, 114);
            this.LayoutControlItemIncludeSymbols.Name = "LayoutControlItemIncludeSymbols";
            this.LayoutControlItemIncludeSymbols.Size = new System.Drawing.Size(230, 27);
            this.LayoutControlItemIncludeSymbols.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.LayoutControlItemIncludeSymbols.Text = "LayoutControlItemIncludeSymbols";
            this.LayoutControlItemIncludeSymbols.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemIncludeSymbols.TextToControlDistance = 0;
            this.LayoutControlItemIncludeSymbols.TextVisible = false;
            // 
            // LayoutControlItemAvoidAmbiguousChars
            // 
            this.LayoutControlItemAvoidAmbiguousChars.Control = this.CheckEditAvoidAmbiguousChars;
            this.LayoutControlItemAvoidAmbiguousChars.CustomizationFormText = "LayoutControlItemAvoidAmbiguousChars";
            this.LayoutControlItemAvoidAmbiguousChars.Location = new System.Drawing.Point(0, 141);
            this.LayoutControlItemAvoidAmbiguousChars.Name = "LayoutControlItemAvoidAmbiguousChars";
            this.LayoutControlItemAvoidAmbiguousChars.Size = new System.Drawing.Size(230, 39);
            this.LayoutControlItemAvoidAmbiguousChars.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.LayoutControlItemAvoidAmbiguousChars.Text = "LayoutControlItemAvoidAmbiguousChars";
            this.LayoutControlItemAvoidAmbiguousChars.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemAvoidAmbiguousChars.TextToControlDistance = 0;
            this.LayoutControlItemAvoidAmbiguousChars.TextVisible = false;
            // 
            // JalmeTixControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LayoutControlPasswordGenerator);
            this.Name = "JalmeTixControl";
            this.Size = new System.Drawing.Size(250, 200);
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarControlLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarControlLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPasswordGenerator)).EndInit();
            this.LayoutControlPasswordGenerator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditAvoidAmbiguousChars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditIncludeSymbols.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditIncludeDigits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditIncludeUpperCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIncludeUpperCaseLetters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIncludeDigits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIncludeSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAvoidAmbiguousChars)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The slider and the four check boxes are public, so outside code can set them directly,
        /// and that fires the same handlers as a user edit once the constructor has finished.
        /// </summary>
        public DevExpress.XtraEditors.TrackBarControl TrackBarControlLength;
        private DevExpress.XtraLayout.LayoutControl LayoutControlPasswordGenerator;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemLength;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemIncludeUpperCaseLetters;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemIncludeDigits;
        private DevExpress.XtraEditors.LabelControl LabelControlHeader;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemHeader;
        public DevExpress.XtraEditors.CheckEdit CheckEditIncludeUpperCase;
        public DevExpress.XtraEditors.CheckEdit CheckEditIncludeDigits;
        public DevExpress.XtraEditors.CheckEdit CheckEditIncludeSymbols;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemIncludeSymbols;
        public DevExpress.XtraEditors.CheckEdit CheckEditAvoidAmbiguousChars;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAvoidAmbiguousChars;
    }
}
