using Actions;
using App.ButtonPainting;
using Resources;

namespace gallelia.DradaVik.Shell
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using gallelia.DradaVik.Controls;
    using gallelia.DradaVik.Events;
    using gallelia.DradaVik.Plugins;
    using FastColoredTextBoxNS;
    using CytaTro;
    using RoyalDocumentLibrary;

    public class ConnectionClientWindow : Form
    {
        // Fields
        private const int WmSysCommand = 274;
        private const int ScMaximize = 0xf030;
        private const int WmNcLButtonDblClk = 0xa3;
        private const int MfByPosition = 0x400;
        private const int MfSeparator = 0x800;
        private const int EmbedConnectionCommand = 0x3eb;
        private Size actualClientSize;
        private bool isDisconnecting;
        private FormWindowState previousWindowState;
        private ConnectionClientBase parentConnection;
        private IContainer components;

        // Methods
        [DllImport("user32.dll", EntryPoint="GetSystemMenu")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool revert);
        [DllImport("user32.dll", EntryPoint="InsertMenu")]
        private static extern bool InsertMenu(IntPtr hMenu, int position, int flags, int newItemId, string newItem);
        public ConnectionClientWindow()
        {
            this.InitializeComponent();
            IntPtr systemMenu = GetSystemMenu(this.Handle, false);
            InsertMenu(systemMenu, 10, 0xc00, 0, string.Empty);
            InsertMenu(systemMenu, 11, MfByPosition, EmbedConnectionCommand, Localizer.Translate("Embed Connection"));
            this.IsDisconnecting = true;
            this.PreviousWindowState = FormWindowState.Normal;
            EventHub.Hub.DisplaySettingsChanged += new EventHandler<EventArgs>(this.OnDisplaySettingsChanged);
            EventHub.Hub.ExternalWindowChanged += new EventHandler<ExternalWindowEventArg>(this.OnExternalWindowChanged);
            base.Activated += new EventHandler(this.ConnectionClientWindow_Activated);
        }

        public void ForceClose()
        {
            this.IsDisconnecting = false;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            EventHub.Hub.DisplaySettingsChanged -= new EventHandler<EventArgs>(this.OnDisplaySettingsChanged);
            EventHub.Hub.ExternalWindowChanged -= new EventHandler<ExternalWindowEventArg>(this.OnExternalWindowChanged);
            base.Activated -= new EventHandler(this.ConnectionClientWindow_Activated);
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ConnectionClientWindow_Activated(object sender, EventArgs e)
        {
            if ((this.ParentConnection.PanelControlClient != null) && (this.ParentConnection.PanelControlClient.Controls.Count > 0))
            {
                EventHub.Hub.ShellSelectionManager.SelectItem(this.ParentConnection.ConnectionObject, ItemState.Suspended, false, false);
                base.Focus();
                base.Activate();
                if (this.ParentConnection.PanelControlClient.Controls.Count > 0)
                {
                    this.ParentConnection.PanelControlClient.BringToFront();
                    this.ParentConnection.PanelControlClient.Controls[0].Focus();
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(0x1e4, 0x16a);
            this.Name = "FormExternalClient";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "External Client Form";
            this.ResumeLayout(false);
        }

        private void OnExternalWindowChanged(object sender, ExternalWindowEventArg e)
        {
            if ((e.ChangeEvent == DisplayMode2.Running) && (e.ConnectionID == this.ParentConnection.ConnectionObject.ID))
            {
                base.Show();
                base.WindowState = this.PreviousWindowState;
                if (base.WindowState == FormWindowState.Normal)
                {
                    this.Left = base.RestoreBounds.Left;
                    this.Top = base.RestoreBounds.Top;
                }
                NativeWindowMethods.SetForegroundWindow(base.Handle);
            }
        }

        private void OnDisplaySettingsChanged(object sender, EventArgs e)
        {
            FormExtenstions.VerifyVisibility(this, gallelia.DradaVik.Properties.Settings.Default.FormVisibilityCheck);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if ((this.PreviousWindowState != FormWindowState.Normal) && (base.WindowState == FormWindowState.Normal))
            {
                this.Left = base.RestoreBounds.Left;
                this.Top = base.RestoreBounds.Top;
            }
            if (base.WindowState == FormWindowState.Minimized)
            {
                if (EventHub.Hub.Store.Options.MinimizeToSysTray)
                {
                    base.Hide();
                }
                EventHub.Hub.RaiseExternalWindowChanged(this, new ExternalWindowEventArg { 
                    ChangeEvent = DisplayMode2.Idle,
                    WindowTitle = this.Text,
                    ConnectionID = this.ParentConnection.ConnectionObject.ID
                });
            }
            else
            {
                if (base.WindowState != this.PreviousWindowState)
                {
                    this.ActualClientSizeChanged(this, new EventArgs());
                }
                this.PreviousWindowState = base.WindowState;
            }
        }

        protected override void OnResizeBegin(EventArgs e)
        {
            base.OnResizeBegin(e);
            this.ActualClientSize = this.ClientSize;
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);
            if ((this.ActualClientSize.Width != this.ClientSize.Width) || (this.ActualClientSize.Height != this.ClientSize.Height))
            {
                this.ActualClientSizeChanged(this, new EventArgs());
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WmSysCommand)
            {
                switch (m.WParam.ToInt32())
                {
                    case EmbedConnectionCommand:
                        this.ParentConnection.ReattachWindow();
                        return;

                    case ScMaximize:
                        this.MaximizeClicked(this, new EventArgs());
                        return;
                }
            }
            else if (m.Msg == WmNcLButtonDblClk)
            {
                if (base.WindowState == FormWindowState.Maximized)
                {
                    base.WindowState = FormWindowState.Normal;
                    this.PreviousWindowState = base.WindowState;
                    return;
                }
                if (base.WindowState == FormWindowState.Normal)
                {
                    this.MaximizeClicked(this, new EventArgs());
                    this.PreviousWindowState = base.WindowState;
                }
                return;
            }
            else if ((this.ParentConnection != null) && (this.ParentConnection.ConnectionObject is RoyalRDSConnection) && (m.Msg == 0x21) && (this.ParentConnection.PanelControlClient != null) && (this.ParentConnection.PanelControlClient.Controls.Count > 0) && !this.ParentConnection.PanelControlClient.ContainsFocus)
            {
                base.Focus();
                base.Activate();
                if (this.ParentConnection.PanelControlClient.Controls.Count > 0)
                {
                    this.ParentConnection.PanelControlClient.BringToFront();
                    this.ParentConnection.PanelControlClient.Controls[0].Focus();
                }
            }
            base.WndProc(ref m);
        }

        public Size ActualClientSize
        {
            get
            {
                return this.actualClientSize;
            }
            set
            {
                this.actualClientSize = value;
            }
        }

        public event EventHandler<EventArgs> ActualClientSizeChanged = delegate { };

        public bool IsDisconnecting
        {
            get
            {
                return this.isDisconnecting;
            }
            set
            {
                this.isDisconnecting = value;
            }
        }

        public FormWindowState PreviousWindowState
        {
            get
            {
                return this.previousWindowState;
            }
            set
            {
                this.previousWindowState = value;
            }
        }

        public event EventHandler<EventArgs> MaximizeClicked = delegate { };

        public ConnectionClientBase ParentConnection
        {
            get
            {
                return this.parentConnection;
            }
            set
            {
                this.parentConnection = value;
            }
        }
    }
}
