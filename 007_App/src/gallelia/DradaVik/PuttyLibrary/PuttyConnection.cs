using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using App.Ui.Painting;
using App.Web.Pages;
using gallelia.DradaVik.ExternalApps;
using Resources;
using UiHelpers;

namespace gallelia.DradaVik.PuttyLibrary
{
	/// <summary>
	///     Putty Connection usercontrol
	/// </summary>
	public class PuttyConnection : DevExpress.XtraEditors.XtraUserControl
	{
		#region Constructors

		public PuttyConnection(string puttyPath = "")
		{
			this.PuttyPath = puttyPath;

			this.LoadSession(string.Empty);
		}

		/// <summary>
		///     Creates a new instance of the class <see cref="PuttyConnection" />.
		/// </summary>
		public PuttyConnection(string sessionName, bool checkIfSessionExists = true, string puttyPath = "")
		{
			// Set the connection state to disconnected.
			this.connectionState = OptionLevel.Medium;

			// Is temporary setting of the session settings
			this.isTemporarySession = true;

			// Save the local temp path of the putty executable. This must be save so we can delete it on dispose
			this.localPuttyPath = string.Empty;

			// Add the eventhandler void's (prevent issues with the designer)
			this.applicationActivated = (sender, e) => { };
			this.connectionEstablished = (sender, e) => { };
			this.connectionClosed = (sender, e) => { };

			this.PuttyPath = puttyPath;

			this.CheckIfSessionExists = checkIfSessionExists;

			this.LoadSession(sessionName);
		}

		#endregion

		#region Fields/Properties

		/// <summary>
		///     Gets or sets the putty path.
		/// </summary>
		[Category("Putty Connection")]
		[Description("Gets or sets the path to the putty executable.")]
		[Browsable(true)]
		public string PuttyPath { get; set; }

		[Category("Putty Connection")]
		[Browsable(true)]
		[Description("Gets or sets the Password.")]
		public string Password { get; set; }

		/// <summary>
		///     Gets or sets the window title match. Leave empty to keep the default
		/// </summary>
		[Category("Putty Connection")]
		[Description("Gets or sets the window title match.")]
		[Browsable(true)]
		public string WindowTitleMatch { get; set; }

		/// <summary> 
		///  Gets or sets the Connection | Data | Window Preferences
		/// </summary> 
		public PuttySessionSettings SessionSettings { get; set; }

		/// <summary>
		///     Gets the state of the connection.
		/// </summary>
		[Browsable(false)]
		public OptionLevel ConnectionState
		{
			get { return this.connectionState; }
		}

		/// <summary>
		///     Gets the Win32 Exception.
		/// </summary>
		public Win32Exception LastException
		{
			get { return this.externalApplication.LastWin32Exception; }
		}

		/// <summary>
		///     Gets the Handle/Pointer from the external running window.
		/// </summary>
		public IntPtr ExternalWindowHandle
		{
			get { return this.externalApplication.WindowHandle; }
		}

		/// <summary>
		///     Gets the Window Title of the external running window.
		/// </summary>
		[Browsable(false)]
		public string WindowTitle
		{
			get
			{
				return this.externalApplication != null ? this.externalApplication.WindowTitle : string.Empty;
			}
		}

		/// <summary>
		///     Gets or sets if this instance is active
		/// </summary>
		[Browsable(false)]
		public bool IsActive
		{
			get { return this.externalApplication.IsActive; }
			set
			{
				// Update the state of IsActive
				this.externalApplication.IsActive = value;
			}
		}

		/// <summary>
		///     Gets if the putty application is connected.
		/// </summary>
		[Browsable(false)]
		public bool IsConnected
		{
			get { return this.connectionState == OptionLevel.Maximum; }
		}

		/// <summary>
		///     Gets or sets if an exception should be thrown if the session doesn't exist inside the registry.
		/// </summary>
		public bool CheckIfSessionExists { get; set; }

		#endregion

		#region Events

		/// <summary>
		///     Is triggerd when the application has been activated.
		/// </summary>
		[Browsable(true)]
		[Category("External Application")]
		[Description("Gets called when the application has started.")]
		public event EventHandler<EventArgs> ApplicationActivated
		{
			add
			{
				this.applicationActivated = (EventHandler<EventArgs>)Delegate.Combine(this.applicationActivated, value);
			}
			remove
			{
				this.applicationActivated = (EventHandler<EventArgs>)Delegate.Remove(this.applicationActivated, value);
			}
		}

		/// <summary>
		///     Is triggered when the connection has been established.
		/// </summary>
		[Browsable(true)]
		[Category("Putty Connection")]
		[Description("Gets called when the connection has been established.")]
		public event EventHandler<EventArgs> ConnectionEstablished
		{
			add
			{
				this.connectionEstablished = (EventHandler<EventArgs>)Delegate.Combine(this.connectionEstablished, value);
			}
			remove
			{
				this.connectionEstablished = (EventHandler<EventArgs>)Delegate.Remove(this.connectionEstablished, value);
			}
		}

		/// <summary>
		///     Is triggered when the connection has been closed.
		/// </summary>
		[Browsable(true)]
		[Category("Putty Connection")]
		[Description("Gets called when the connection has been closed.")]
		public event EventHandler<EventArgs> ConnectionClosed
		{
			add
			{
				this.connectionClosed = (EventHandler<EventArgs>)Delegate.Combine(this.connectionClosed, value);
			}
			remove
			{
				this.connectionClosed = (EventHandler<EventArgs>)Delegate.Remove(this.connectionClosed, value);
			}
		}

		#endregion

		#region Methods

		/// <summary>
		///     Connects to the putty application
		/// </summary>
		public void Connect(bool hideWindow = false)
		{
			// The bundled copy in localPuttyPath is the fallback; a non-blank PuttyPath always
			// wins, even if that file does not exist.
			string puttyPath = this.localPuttyPath;
			if (!string.IsNullOrWhiteSpace(this.PuttyPath))
			{
				puttyPath = this.PuttyPath;
			}

			var args = new StringBuilder();
			// SessionSettings is assigned in LoadSession, which both constructors call, so it is
			// never null here; a temporary session name has the form TEMP_SESSION_ followed by
			// five digits, e.g. TEMP_SESSION_48213.
			args.AppendFormat("-load \"{0}\" ", this.SessionSettings.SessionName);

			// If the password is not empty, add the argument to the command line
			if (!string.IsNullOrEmpty(this.Password))
				args.AppendFormat("-pw \"{0}\" ", this.Password.Replace("\"", "\\\""));

			// Each call creates and adds a new ExternalApplication without removing the previous
			// one, so Connect is meant to run once per control.
			this.externalApplication = new ExternalApplication();
			this.Controls.Add(this.externalApplication);
			this.externalApplication.Dock = DockStyle.Fill;

			this.externalApplication.Command = puttyPath;
			this.externalApplication.Arguments = args.ToString();
			// AutoDispose is off because Dispose below closes the process, waits for it and
			// disposes the window itself.
			this.externalApplication.AutoDispose = false;
			this.externalApplication.AutoFocus = false;
			this.externalApplication.AutoResize = true;
			this.externalApplication.WindowTitleMatch = this.WindowTitleMatch;

			this.externalApplication.ApplicationActivated += this.OnApplicationActivated;
			this.externalApplication.ApplicationStarted += this.OnApplicationStarted;
			this.externalApplication.ApplicationClosed += this.OnApplicationClosed;
			this.externalApplication.BeforeResizeApplication += this.OnBeforeResizeApplication;

			this.externalApplication.PreventMaximize = true;
			// Together with PreventMaximize, the window starts hidden so it is not shown
			// unembedded before it is docked into this control.
			this.externalApplication.StartHidden = true;

			//// Set the state of the connection to connecting time
			this.connectionState = OptionLevel.High;

			//// Start the external application
			this.externalApplication.StartAsync(hideWindow, false);
		}

		/// <summary>
		///     Disconnects the externa application
		/// </summary>
		public void Disconnect()
		{
			// Only a connection that reached OptionLevel.Maximum is closed here; while still
			// starting (High) this call does nothing.
			if (this.IsConnected && this.externalApplication != null)
			{
				//// Set the state of the connection
				this.connectionState = OptionLevel.Low;

				// Remove the event handlers
				this.externalApplication.ApplicationActivated -= this.OnApplicationActivated;
				this.externalApplication.ApplicationStarted -= this.OnApplicationStarted;
				this.externalApplication.ApplicationClosed -= this.OnApplicationClosed;
				this.externalApplication.BeforeResizeApplication -= this.OnBeforeResizeApplication;

				// Close the application
				this.externalApplication.CloseApplication(true);
			}
		}

		/// <summary>
		///     Sets the focus to the putty window
		/// </summary>
		public void FocusWindow()
		{
			this.externalApplication.FocusWindow();
		}

		/// <summary>
		///     Detaches the putty window from the control
		/// </summary>
		public void DetachWindow()
		{
			this.externalApplication.UnembedWindow();
		}

		/// <summary>
		///     Shows the putty window maximized
		/// </summary>
		public void MaximizeWindow()
		{
			this.externalApplication.RestoreWindow();
		}

		/// <summary>
		///     Embeds the putty window into the control
		/// </summary>
		public void EmbedWindow()
		{
			this.externalApplication.EmbedWindow();
		}

		/// <summary>
		///     Fits the putty window into the current control
		/// </summary>
		public void FitToControl()
		{
			this.externalApplication.FitToControl();
		}

		/// <summary>
		///     Moves and resizes the putty window
		/// </summary>
		/// <param name="rectangle"></param>
		public void SetBounds(Rectangle rectangle)
		{
			this.externalApplication.MoveWindowTo(rectangle);
		}

		/// <summary>
		///     Resizes the putty window to max inside the current control
		/// </summary>
		public void ResizeApplication()
		{
			this.PuttyConnection_Resize(null, null);
		}

		#endregion

		#region Event Invokers

		/// <summary>
		///     Deletes the putty executbale.
		/// </summary>
		private void DeletePuttyExecutable()
		{
			// Runs only when no existing PuttyPath is given, which is exactly the case where
			// ExtractPuttyExecutable wrote a temp copy; a user-supplied executable is never
			// deleted.
			if (string.IsNullOrWhiteSpace(this.PuttyPath) || !File.Exists(this.PuttyPath))
			{
				bool deleted = false;

				int tryCount = 0;
				// Try to delete the file. If it fails, wait some milliseconds and try it again.
				while (!deleted && tryCount < 25)
				{
					try
					{
						// Delete the file
						if (File.Exists(this.localPuttyPath))
						{
							File.Delete(this.localPuttyPath);
						}

						deleted = true;
					}
					catch (Exception)
					{
						deleted = false;
					}

					// The sleep also runs after a successful delete, so each disposal waits at
					// least 100 ms here.
					Thread.Sleep(100);
					tryCount++;
				}
			}
		}

		/// <summary>
		///     Is triggered when the application has started.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApplicationActivated(object sender, EventArgs e)
		{
			this.applicationActivated(this, EventArgs.Empty);
		}

		/// <summary>
		///     Is triggered when the process has been created.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApplicationStarted(object sender, EventArgs e)
		{
			// Set the connection state
			this.connectionState = OptionLevel.Maximum;

			// Trigger Event
			this.RaiseConnectionEstablished();
		}

		/// <summary>
		///     Is triggered when the console has been closed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApplicationClosed(object sender, EventArgs e)
		{
			// Set the connection state
			this.connectionState = OptionLevel.Medium;

			// Trigger Event
			this.RaiseConnectionClosed();
		}

		/// <summary>
		///     Is triggered when the application is preparing to resize the external application.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBeforeResizeApplication(object sender, EventArgs e)
		{
			// Try to convert the event handler to ResidEventArgs
			ResizeEventArgs resizeEventArgs = e as ResizeEventArgs;

			// Cancel if null
			if (resizeEventArgs == null)
			{
				// Only ResizeEventArgs carries a rectangle to adjust; any other args leave the
				// resize unchanged.
				return;
			}

			// Adjust the target rectangle
			TextEditHelper.InvokeIfRequired(this, delegate
			{
				// Hide the window borders and the caption bar outside of the control.
				resizeEventArgs.Rectangle = new Rectangle(-SystemInformation.FrameBorderSize.Width,
				  -SystemInformation.FrameBorderSize.Height - SystemInformation.CaptionHeight,
				  this.ClientSize.Width + (SystemInformation.FrameBorderSize.Width * 2),
				  this.ClientSize.Height + (SystemInformation.FrameBorderSize.Height * 2) + SystemInformation.CaptionHeight);
			});
		}

		#endregion

		/// <summary>
		///     Creates a temp file of the current putty executable
		/// </summary>
		private void ExtractPuttyExecutable()
		{
			// An existing PuttyPath is used as is and nothing is extracted, so
			// DeletePuttyExecutable leaves it alone.
			if (!string.IsNullOrWhiteSpace(this.PuttyPath) && File.Exists(this.PuttyPath))
			{
				this.localPuttyPath = this.PuttyPath;
				return;
			}

			// Create new full temp path
			this.localPuttyPath = Path.Combine(Path.GetTempPath(), Path.GetTempFileName() + "_rtsputty.exe");

			// Stream the putty resouce from the resourcefiles
			var mStream = new MemoryStream(ResourceCatalog.putty);

			// Create a new byte array with
			byte[] buffer = new byte[(int)mStream.Length];

			// Read from the memorystream into the buffer
			mStream.Read(buffer, 0, buffer.Length);

			// Write the putty executable back
			File.WriteAllBytes(this.localPuttyPath, buffer);
		}

		/// <summary>
		///     Import the session from the registry and sets all the settings inside this class
		/// </summary>
		private void LoadSession(string sessionName)
		{
			// LoadSession is the only place InitializeComponent is called, so both constructors
			// must go through it.
			this.InitializeComponent();

			this.isTemporarySession = true;

			// Check if the session exists
			if (!string.IsNullOrEmpty(sessionName) && this.CheckIfSessionExists)
			{
				// Session names are compared case-insensitively.
				foreach (PuttySessionSettings session in PuttySessionLocator.AllPuttySessionSettings)
				{
					if (session.SessionName.ToLower() == sessionName.ToLower())
					{
						this.isTemporarySession = false;
						break;
					}
				}

				if (this.isTemporarySession)
				{
					// The exception type is kept as is; callers that set CheckIfSessionExists may
					// be catching this specific type.
					throw new NullReferenceException("Session name not found.");
				}
			}
			else if (!string.IsNullOrWhiteSpace(sessionName))
			{
				// Without the existence check, any non-blank name is trusted and used as a saved
				// session, so it will not be deleted on dispose.
				this.isTemporarySession = false;
			}

			// A temporary name uses a five-digit random number from 10000 to 99998, because the
			// upper bound of Next is exclusive; the static Random avoids equal seeds across
			// instances created close together.
			this.SessionSettings = new PuttySessionSettings(this.isTemporarySession ? string.Format("TEMP_SESSION_{0}", random.Next(10000, 99999).ToString()) : sessionName);

			if (string.IsNullOrWhiteSpace(this.PuttyPath))
			{
				this.ExtractPuttyExecutable();
			}
		}

		#region OnEvents

		/// <summary>
		///     Overrides the dispose method
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Process teardown and temp cleanup run even when disposing is false.
			if (this.externalApplication != null && this.externalApplication.IsRunning)
			{
				this.externalApplication.CloseApplication(true);
			}

			if (this.externalApplication != null)
			{
				int tryCount = 0;
				// Waits up to 25 x 100 ms for the process to exit, then disposes anyway.
				while (this.externalApplication.IsRunning)
				{
					if (tryCount >= 25)
					{
						break;
					}

					Thread.Sleep(100);
					tryCount++;
				}

				this.externalApplication.Dispose();
				this.externalApplication = null;
			}

			// Only generated sessions are removed, so saved sessions survive.
			if (this.isTemporarySession && this.SessionSettings != null)
			{
				this.SessionSettings.DeleteSession();
			}

			this.DeletePuttyExecutable();

			if (disposing && (this.components != null))
				this.components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		///     Is triggered when the usercontrol resizes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PuttyConnection_Resize(object sender, EventArgs e)
		{
			if (this.externalApplication == null)
			{
				return;
			}

			this.externalApplication.FitToControl();
		}

		#endregion

		#region Event invokers

		/// <summary>
		///     Invokes the event disconnected
		/// </summary>
		private void RaiseConnectionClosed()
		{
			this.connectionClosed(this, EventArgs.Empty);
		}

		/// <summary>
		///     Invokes the event connected
		/// </summary>
		private void RaiseConnectionEstablished()
		{
			this.connectionEstablished(this, EventArgs.Empty);
		}

		#endregion

		/// <summary>
		///     Required method for Designer support - do not modify
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Name = "PuttyConnection";
			this.Size = new Size(400, 300);
			this.Resize += new EventHandler(this.PuttyConnection_Resize);
			this.ResumeLayout(false);
		}

		// The random object
		private static readonly Random random = new Random();

		#region Backing

		// The external application object
		private ExternalApplication externalApplication;
		/// <summary>
		/// Medium means disconnected, High means connecting, Maximum means connected, and Low is
		/// set by Disconnect.
		/// </summary>
		private OptionLevel connectionState = OptionLevel.Medium;
		private bool isTemporarySession = true;
		private string localPuttyPath = string.Empty;

		// Is triggered when the application has started.
		private EventHandler<EventArgs> applicationActivated = delegate { };

		// Is triggered when the process has been created.
		private EventHandler<EventArgs> connectionEstablished = delegate { };

		// Is triggered when the console has been closed.
		private EventHandler<EventArgs> connectionClosed = delegate { };

		/// <summary>
		///     Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion
	}
}
