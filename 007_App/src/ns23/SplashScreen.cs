/*
 * Shows a borderless splash form on its own STA background thread, which runs a separate message
 * loop. State is shared between the calling thread and the splash thread only through static
 * fields. Show starts the thread and polls until the form exists and has a window handle.
 * SetStatus stores text that the 50 ms timer copies into the label. The same timer fades the form
 * in, and CloseSplash or BeginFadeOut later negates the fade step. The timer then fades the form
 * out and closes it, which ends Application.Run and lets the thread finish.
 */
using App.Web.Pages;
using UiHelpers;
using gallelia.DradaVik.Properties;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ns23
{
    internal class SplashScreen : Form
    {
        //The splash form instance
        private static SplashScreen splashScreen = null;

        //Thread displaying the form
        static Thread ms_oThread = null;

        //Form animation timings
        double dFadeIn = 0.25;
        /// <summary>
        /// This is the per-tick opacity decrease used once closing starts; it is copied into
        /// dFadeIn as a negative step.
        /// </summary>
        readonly double dFadeOut = 0.15;

        //Window styles (for setting borderless formats)
        private const int CS_DROPSHADOW = 0x20000;

        //Holds the current status message text
        private static string statusMsgText;

        #region Designer Control Members
        private DevExpress.XtraEditors.LabelControl _labelStatus;
        private DevExpress.XtraEditors.PanelControl _panelControlSplash;
        private System.Windows.Forms.Timer timer;
        private MarqueeProgressBarControl _marqueeProgressBarControl1;
        private IContainer components;

        #endregion 


        public SplashScreen()
        {
            InitializeComponent();

            //Set the default Icon
            this.Icon = ResourceCatalog.ApplicationIcon;

            //Set each window's initial opacity to invisible
            this.Opacity = 0.0;

            // Mode 0 never reaches this constructor because Show returns early. Mode 1 docks the
            // status label at the bottom and uses the splash image from the resource catalog.
            if (Settings.Default.SplashMode == 1)
            {
                this._labelStatus.Dock = DockStyle.Bottom;
                this._panelControlSplash.ContentImage = ResourceCatalog.Splash;
            }

            // The client area follows the image size divided by the scale factor. For example, a
            // 500×335 image with a factor of 1.25 gives a 400×268 client area.
            this.ClientSize = new Size(
                (int)Math.Round(this._panelControlSplash.ContentImage.Size.Width / TextEditHelper.GetScaleFactor(this)),
                (int)Math.Round(this._panelControlSplash.ContentImage.Size.Height / TextEditHelper.GetScaleFactor(this))
                );

            //Fade splash screen in
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
            this._labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this._panelControlSplash = new DevExpress.XtraEditors.PanelControl();
            this._marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this._panelControlSplash)).BeginInit();
            this._panelControlSplash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelStatus
            // 
            this._labelStatus.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._labelStatus.AutoEllipsis = true;
            this._labelStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this._labelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._labelStatus.Location = new System.Drawing.Point(7, 294);
            this._labelStatus.Name = "_labelStatus";
            this._labelStatus.Padding = new System.Windows.Forms.Padding(10);
            this._labelStatus.Size = new System.Drawing.Size(486, 33);
            this._labelStatus.TabIndex = 4;
            this._labelStatus.Text = "Starting DradaVik...";
            // 
            // timer
            // 
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // _panelControlSplash
            // 
            this._panelControlSplash.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._panelControlSplash.Appearance.BorderColor = System.Drawing.Color.Gray;
            this._panelControlSplash.Appearance.Options.UseBackColor = true;
            this._panelControlSplash.Appearance.Options.UseBorderColor = true;
            this._panelControlSplash.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this._panelControlSplash.ContentImage = ((System.Drawing.Image)(resources.GetObject("_panelControlSplash.ContentImage")));
            this._panelControlSplash.Controls.Add(this._labelStatus);
            this._panelControlSplash.Controls.Add(this._marqueeProgressBarControl1);
            this._panelControlSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelControlSplash.Location = new System.Drawing.Point(0, 0);
            this._panelControlSplash.Name = "_panelControlSplash";
            this._panelControlSplash.Padding = new System.Windows.Forms.Padding(5);
            this._panelControlSplash.Size = new System.Drawing.Size(500, 335);
            this._panelControlSplash.TabIndex = 5;
            // 
            // _marqueeProgressBarControl1
            // 
            this._marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._marqueeProgressBarControl1.EditValue = 0;
            this._marqueeProgressBarControl1.Location = new System.Drawing.Point(7, 327);
            this._marqueeProgressBarControl1.MaximumSize = new System.Drawing.Size(0, 1);
            this._marqueeProgressBarControl1.Name = "_marqueeProgressBarControl1";
            this._marqueeProgressBarControl1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._marqueeProgressBarControl1.Properties.LookAndFeel.SkinName = "Office 2013 Dark Gray";
            this._marqueeProgressBarControl1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this._marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 75;
            this._marqueeProgressBarControl1.Size = new System.Drawing.Size(486, 1);
            this._marqueeProgressBarControl1.TabIndex = 5;
            // 
            // SplashScreen
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(500, 335);
            this.Controls.Add(this._panelControlSplash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DradaVik";
            this.DoubleClick += new System.EventHandler(this.SplashScreen_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this._panelControlSplash)).EndInit();
            this._panelControlSplash.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Show the Splash Screen (Loading...)
        /// </summary>
        public static new void Show()
        {
            // Make sure it's only launched once.
            if (splashScreen != null || Settings.Default.SplashMode == 0)
                return;

            ms_oThread = new Thread(SplashScreen.ShowForm);
            // As a background thread, it cannot keep the process alive on its own.
            ms_oThread.IsBackground = true;
            // WinForms message loops need a single-threaded apartment.
            ms_oThread.SetApartmentState(ApartmentState.STA);
            ms_oThread.Start();

            // Wait for it to be created.
            while ((splashScreen == null))
                Thread.Sleep(50);

            // Wait for it to be displayed??
            while (!splashScreen.IsHandleCreated)
                Thread.Sleep(50);
        }

        /// <summary>
        /// Gets the splash form.
        /// </summary>
        public static SplashScreen SplashForm
        {
            get
            {
                return splashScreen;
            }
        }

        /// <summary>
        /// Method that runs the new form.
        /// </summary>
        private static void ShowForm()
        {
            splashScreen = new SplashScreen();
            Application.Run(splashScreen);
        }

        /// <summary>
        /// Close splash screen and dispose of form.
        /// </summary>
        public static void CloseSplash(Form newMainForm)
        {
            // Invoke blocks until the owner is set, so the lambda still reads the form before the
            // static field is cleared below.
            MethodInvoker action = () => splashScreen.Owner = newMainForm;

            // Set fade out property for splash.
            if (splashScreen != null)
            {
                // Negating the step turns the fade-in into a fade-out. For example, 0.15 becomes
                // −0.15 per tick until the opacity reaches zero and timer_Tick closes the form.
                splashScreen.dFadeIn = -splashScreen.dFadeOut;

                if (splashScreen.InvokeRequired)
                    splashScreen.Invoke(action);
                else
                    action();
            }

            ms_oThread = null;
            // Clearing the static reference lets a later Show create a new splash.
            splashScreen = null;
        }

        public static void BeginFadeOut()
        {
            if (splashScreen != null && !splashScreen.IsDisposed)
            {
                splashScreen.dFadeIn = -splashScreen.dFadeOut;
            }

            // The caller waits until the fade has closed the splash and its thread has ended: Mono
            // runs every UI thread on one X connection, and two message loops on it hang or break.
            if (ms_oThread != null)
                ms_oThread.Join();
            // The fields are cleared only after the join, once the form has closed and its thread
            // has ended.
            ms_oThread = null;
            splashScreen = null;
        }

        public static void SetStatus(string text)
        {
            // The text is stored without touching the form, so any thread may call this method.
            // The text appears at the next timer tick, up to 50 ms later.
            statusMsgText = text;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            this._labelStatus.Text = statusMsgText;

            // A positive step means the form is still fading in. The check happens before the step
            // is added, so opacity can overshoot 0.85. Starting from 0, the values are 0.25, 0.5,
            // 0.75 and then 1.0.
            if (dFadeIn > 0.0)
            {
                if (this.Opacity < 0.85)
                {
                    this.Opacity += dFadeIn;
                }
            }
            else
            {
                if (this.Opacity > 0.0)
                {
                    this.Opacity += dFadeIn;
                }
                else
                {
                    // Closing the form ends Application.Run in ShowForm, so the splash thread can
                    // finish. BeginFadeOut waits for exactly that.
                    timer.Stop();
                    this.Close();
                }
            }
        }

        public void SetOwner(Form owner)
        {
            // When called from another thread, the method re-enters itself on the splash thread
            // through Invoke, then returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => this.SetOwner(owner)));
                return;
            }
            SplashForm.Owner = owner;
        }

        private void SplashScreen_DoubleClick(object sender, EventArgs e)
        {
        }
    }
}
