/*
 * Hosts an external program's window inside this DevExpress user control: it starts a process, or
 * picks up another process found through WMI by name and command line, waits for a usable window,
 * reparents that window into the control, and keeps it sized and focused with the control.
 * StartAsync runs the sequence on a BackgroundWorker and StartNow runs it on the caller's thread;
 * the shared isStarting flag stops a second start while one is running. doEmbedInternal polls in
 * 250 ms steps, with MaxWaitTime × 4 steps as the budget for each search. It then starts a second
 * worker that polls every 100 ms to raise WindowTitleChanged and ApplicationActivated. Dispose
 * cancels that worker and waits on titleWatchStopped before releasing anything. When the process
 * exits, ApplicationClosed is raised and, if AutoDispose is set, the control disposes itself.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.ButtonPainting;
using App.Dialogs;
using gallelia.DradaVik.ExternalApps;
using ns14;
using UiHelpers;

namespace gallelia.DradaVik.ExternalApps
{
    public partial class ExternalApplication : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The process whose window is hosted. doEmbedInternal replaces it when ProcessNameToTrack
        /// finds a match and moves the Exited subscription to the new object. Dispose sets it to
        /// null.
        /// </summary>
        private Process process;

        /// <summary>
        /// Built again by PopulateStartInfoForEmbed on every start that launches a process; the
        /// runSync path never reads it.
        /// </summary>
        private ProcessStartInfo startInfo;

        /// <summary>
        /// Value read with GetWindowLongA at index -16 before reparenting. UnembedWindow writes it
        /// back, so it must come from the same handle that is being unembedded.
        /// </summary>
        long originalWindowStyle;

        /// <summary>
        /// Title the watch loop last reported. It starts as null while WindowTitle never returns
        /// null, so the first comparison always reports a change.
        /// </summary>
        private string lastWindowTitle;

        /// <summary>
        /// Start guard. StartAsync and StartNow set it. StartWorker_RunWorkerCompleted, the finally
        /// block in StartNow and CloseApplication clear it.
        /// </summary>
        private bool isStarting;

        private readonly BackgroundWorker startWorker;

        private readonly BackgroundWorker titleWatchWorker;

        /// <summary>
        /// Created signaled so that Dispose does not block if the watcher never started.
        /// StartWatchingWindowTitle resets it before launching the loop, and the loop sets it again
        /// on exit.
        /// </summary>
        private readonly ManualResetEvent titleWatchStopped = new ManualResetEvent(true);

        /// <summary>
        /// Set by EmbedWindow and cleared by UnembedWindow. The watch loop only tracks foreground
        /// activation while it is true.
        /// </summary>
        private bool isEmbedded;

        private string arguments;

        private bool autoDispose;

        private bool autoFocus;

        private bool autoResize;

        private string command;

        private string commandLineMatchString;

        private string domain;

        /// <summary>
        /// Whether the foreground window belonged to the hosted process at the last check.
        /// ApplicationActivated is raised only when it changes from false to true.
        /// </summary>
        private bool isActive;

        private Exception lastException;

        private Win32Exception lastWin32Exception;

        private bool loadUserProfile;

        /// <summary>
        /// In seconds. Each wait loop turns it into a count of 250 ms polls: the default 10 gives
        /// 40 polls, about 10 seconds.
        /// </summary>
        private int maxWaitTime;

        private int minWaitTime;

        private string password;

        private bool preventMaximize;

        private string processNameToTrack;

        private bool startHidden;

        private bool useCredentials;

        private string username;

        /// <summary>
        /// Handle that is moved and focused. It comes from the launched process's MainWindowHandle,
        /// the tracked process's MainWindowHandle, or a child window whose title matches
        /// WindowTitleMatch.
        /// </summary>
        private IntPtr windowHandle;

        private string windowTitleMatch;

        /// <summary>
        /// In milliseconds. The watch loop ticks every 100 ms and compares titles only once ticks ×
        /// 100 exceeds this value.
        /// </summary>
        private int windowTitleWatchFrequency;

        private string workingDirectory;

        /// <summary>
        /// Lets GetControlHandle call itself through Control.Invoke and get the handle back as the
        /// return value.
        /// </summary>
        private delegate IntPtr WindowHandleGetter();

        public bool IsEmbedded
        {
            get { return isEmbedded; }
            set { isEmbedded = value; }
        }

        [Browsable(false)]
        public Process AppProcess
        {
            get { return this.process; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue("")]
        [Description("Gets or sets the Arguments that will be passed to the executable.")]
        public string Arguments
        {
            get { return this.arguments; }
            set { this.arguments = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue(true)]
        [Description("Gets or sets whether the external application will cause a dispose of the control when exited.")]
        public bool AutoDispose
        {
            get { return this.autoDispose; }
            set { this.autoDispose = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue(true)]
        [Description("Gets or sets whether the external control will be focused autmatically when the control gets the focus.")]
        public bool AutoFocus
        {
            get { return this.autoFocus; }
            set { this.autoFocus = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue(true)]
        [Description("Gets or sets whether the external application will be resized automatically when the control gets resized.")]
        public bool AutoResize
        {
            get { return this.autoResize; }
            set { this.autoResize = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue("")]
        [Description("Gets or sets the Command that will be executed.")]
        public string Command
        {
            get { return this.command; }
            set { this.command = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue("")]
        [Description("If set, a matching command line is looked up first.")]
        public string CommandLineMatchString
        {
            get { return this.commandLineMatchString; }
            set { this.commandLineMatchString = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue("")]
        [Description("Gets or sets the domain to start the application with (works only in combination with UseCredentials).")]
        public string Domain
        {
            get { return this.domain; }
            set { this.domain = value; }
        }

        [Browsable(false)]
        public Icon Icon
        {
            // Evaluated on every read by asking NativeWindowMethods for the icon associated with
            // Command; nothing is cached.
            get { return NativeWindowMethods.GetAssociatedIcon(Command); }
        }

        [Browsable(false)]
        public bool IsRunning
        {
            get
            {
                try
                {
                    // The null check must come first. Any exception from Responding or HasExited,
                    // such as one raised for a process that is gone, is reported as not running.
                    return this.process != null && this.process.Responding && !this.process.HasExited;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        [Browsable(false)]
        public bool IsActive
        {
            get { return this.isActive; }
            set { this.isActive = value; }
        }

        [Browsable(false)]
        public Exception LastException
        {
            get { return this.lastException; }
            set { this.lastException = value; }
        }

        [Browsable(false)]
        public Win32Exception LastWin32Exception
        {
            get { return this.lastWin32Exception; }
            set { this.lastWin32Exception = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue(false)]
        [Description("Gets or sets whether not to load the user profile (works only in combination with UseCredentials).")]
        public bool LoadUserProfile
        {
            get { return this.loadUserProfile; }
            set { this.loadUserProfile = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue(10)]
        [Description("Gets or sets the maximum time (in seconds) the control will wait to grab the window handle of the external application after launching it.")]
        public int MaxWaitTime
        {
            get { return this.maxWaitTime; }
            set { this.maxWaitTime = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue(0)]
        [Description("Gets or sets the minimum time (in seconds) the control will wait to grab the window handle of the external application after launching it.")]
        public int MinWaitTime
        {
            get { return this.minWaitTime; }
            set { this.minWaitTime = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue("")]
        [Description("Gets or sets the password to start the application with (works only in combination with UseCredentials).")]
        public string Password
        {
            get { return this.password; }
            set { this.password = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue("")]
        [Description("Prevents the window to maximize when it's embedded.")]
        public bool PreventMaximize
        {
            get { return this.preventMaximize; }
            set { this.preventMaximize = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue("")]
        [Description("If set, another process name is looked up first")]
        public string ProcessNameToTrack
        {
            get { return this.processNameToTrack; }
            set { this.processNameToTrack = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue(true)]
        [Description("Gets or sets whether the external process will be started hidden (CreateNoWindow = true).")]
        public bool StartHidden
        {
            get { return this.startHidden; }
            set { this.startHidden = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue(false)]
        [Description("Gets or sets whether not to use credentials to start the process.")]
        public bool UseCredentials
        {
            get { return this.useCredentials; }
            set { this.useCredentials = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue("")]
        [Description("Gets or sets the user name to start the application with (works only in combination with UseCredentials).")]
        public string Username
        {
            get { return this.username; }
            set { this.username = value; }
        }

        [Browsable(false)]
        public IntPtr WindowHandle
        {
            get { return this.windowHandle; }
            set
            {
                this.windowHandle = value;
            }
        }

        [Browsable(false)]
        public string WindowTitle
        {
            get
            {
                // Empty until a process and a window handle are both known, so the watch loop
                // compares empty strings before the window exists.
                if (this.process == null || WindowHandle == IntPtr.Zero)
                {
                    return String.Empty;
                }
                else
                {
                    try
                    {
                        NativeWindowMethods.GetWindowTextLengthA(WindowHandle);
                        // Fixed 1024-character buffer; GetWindowText copies at most Capacity - 1
                        // characters, so longer titles come back cut short.
                        StringBuilder stringBuilder = new StringBuilder(1024);
                        NativeWindowMethods.GetWindowText(WindowHandle, stringBuilder, stringBuilder.Capacity);
                        return stringBuilder.ToString();
                    }
                    catch (Exception)
                    {
                        return String.Empty;
                    }
                }
            }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue(true)]
        [Description("Gets or sets the window title to match.")]
        public string WindowTitleMatch
        {
            get { return this.windowTitleMatch; }
            set { this.windowTitleMatch = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue(true)]
        [Description("Gets or sets the frequency (in Milliseconds) with which the Window title will be watched for changes.")]
        public int WindowTitleWatchFrequency
        {
            get { return this.windowTitleWatchFrequency; }
            set { this.windowTitleWatchFrequency = value; }
        }

        [Browsable(true)]
        [Category("External Application")]
        [DefaultValue("")]
        [Description("Gets or sets the Working Directory the command will be started from.")]
        public string WorkingDirectory
        {
            get { return this.workingDirectory; }
            set { this.workingDirectory = value; }
        }

        /// <summary>
        /// Gets called when the application has started.
        /// </summary>
        [Browsable(true)]
        [Category("External Application")]
        [Description("Gets called when the application has started.")]
        public event EventHandler<EventArgs> ApplicationActivated = delegate { };

        /// <summary>
        /// Gets called when the application has started.
        /// </summary>
        [Browsable(true)]
        [Category("External Application")]
        [Description("Gets called when the application has started.")]
        public event EventHandler<EventArgs> ApplicationStarted = delegate { };

        /// <summary>
        /// Gets called when the application has closed.
        /// </summary>
        [Browsable(true)]
        [Category("External Application")]
        [Description("Gets called when the application has closed.")]
        public event EventHandler<EventArgs> ApplicationClosed = delegate { };

        /// <summary>
        /// Gets called when the application's window title changed.
        /// </summary>
        [Browsable(true)]
        [Category("External Application")]
        [Description("Gets called when the application's window title changed.")]
        public event EventHandler<EventArgs> WindowTitleChanged = delegate { };

        /// <summary>
        /// Gets called before the application is resized.
        /// </summary>
        [Browsable(true)]
        [Category("External Application")]
        [Description("Gets called before the application is resized.")]
        public event EventHandler<ResizeEventArgs> BeforeResizeApplication = delegate { };

        /// <summary>
        /// Both workers must exist before RegisterEvents runs, because it subscribes to their
        /// events. The title worker reports progress so that WindowTitleChanged reaches the thread
        /// that started it, and supports cancellation for Dispose.
        /// </summary>
        public ExternalApplication()
        {
            this.InitializeComponent();

            this.AutoDispose = true;
            this.AutoFocus = true;
            this.AutoResize = true;
            this.Command = string.Empty;
            this.Arguments = string.Empty;
            this.WorkingDirectory = string.Empty;
            this.MaxWaitTime = 10;
            this.MinWaitTime = 0;
            this.StartHidden = true;
            this.WindowTitleMatch = string.Empty;
            this.WindowTitleWatchFrequency = 1000;

            startWorker = new BackgroundWorker();

            titleWatchWorker = new BackgroundWorker();
            titleWatchWorker.WorkerReportsProgress = true;
            titleWatchWorker.WorkerSupportsCancellation = true;

            this.RegisterEvents();
        }

        protected override void Dispose(bool disposing)
        {
            // Runs whether or not disposing is true, so no handler on this control or its workers
            // fires during teardown.
            this.UnregisterEvents();

            this.startWorker.Dispose();

            // Dispose blocks until the title loop notices the cancellation,
            // so that it never touches the disposed control.
            this.titleWatchWorker.CancelAsync();

            // Returns at once if the watcher never ran, because the event was created signaled.
            // Otherwise it waits at most one loop iteration, about 100 ms plus the current title
            // and foreground checks.
            this.titleWatchStopped.WaitOne();

            this.titleWatchWorker.Dispose();

            // Only the handler is removed and the reference dropped; nothing here closes the
            // external process. Removing the handler keeps a later exit from raising
            // ApplicationClosed or AutoDispose on this disposed control.
            if (this.process != null)
            {
                this.process.Exited -= Process_Exited;
                this.process = null;
            }

            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        private void RegisterEvents()
        {
            this.Resize += new EventHandler(ExternalApplication_Resize);
            this.GotFocus += new EventHandler(ExternalApplication_GotFocus);

            this.startWorker.DoWork += new DoWorkEventHandler(StartWorker_DoWork);
            this.startWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StartWorker_RunWorkerCompleted);

            this.titleWatchWorker.DoWork += new DoWorkEventHandler(TitleWatchWorker_DoWork);
            this.titleWatchWorker.ProgressChanged += new ProgressChangedEventHandler(TitleWatchWorker_ProgressChanged);
        }

        private void UnregisterEvents()
        {
            this.Resize -= ExternalApplication_Resize;
            this.GotFocus -= ExternalApplication_GotFocus;

            this.startWorker.DoWork -= StartWorker_DoWork;
            this.startWorker.RunWorkerCompleted -= StartWorker_RunWorkerCompleted;

            this.titleWatchWorker.DoWork -= TitleWatchWorker_DoWork;
            this.titleWatchWorker.ProgressChanged -= TitleWatchWorker_ProgressChanged;
        }

        /// <summary>
        /// Both flags are packed into one Tuple because DoWork receives a single argument. The
        /// isStarting guard also keeps RunWorkerAsync from being called while the worker is busy.
        /// </summary>
        public void StartAsync(bool sendMessageOnStart = false, bool runSync = false)
        {
            if (this.isStarting)  // Don't start another Embed while trying to start an Embed
                return;

            this.isStarting = true;

            this.startWorker.RunWorkerAsync(new Tuple<bool, bool>(sendMessageOnStart, runSync));
        }

        /// <summary>
        /// Blocks the caller for all the polling in doEmbedInternal, which can add up to several
        /// multiples of MaxWaitTime. The result is discarded, so failures show up only through
        /// events and the LastException properties.
        /// </summary>
        public void StartNow(bool sendMessageOnStart = false, bool runSync = false)
        {
            if (this.isStarting)  // Don't start another Embed while trying to start an Embed
                return;

            this.isStarting = true;

            try
            {
                doEmbedInternal(sendMessageOnStart, runSync);
            }
            finally
            {
                this.isStarting = false;
            }
        }

        /// <summary>
        /// Returns false without reparenting when the process is missing or exited or no handle is
        /// known. That branch raises ApplicationClosed, because those states are treated as the
        /// application being gone.
        /// </summary>
        public bool EmbedWindow()
        {
            this.LastWin32Exception = null;

            if (process != null && !this.process.HasExited && WindowHandle != IntPtr.Zero)
            {
                this.originalWindowStyle = NativeWindowMethods.GetWindowLongA(WindowHandle, -16);
                // GetControlHandle marshals to the UI thread when needed, since this runs on the
                // start worker during StartAsync.
                NativeWindowMethods.SetParent(this.WindowHandle, this.GetControlHandle());

                // The parameterless Win32Exception picks up the last Win32 error code. A nonzero
                // code counts as a failed SetParent and stays in LastWin32Exception for the caller
                // to inspect.
                this.LastWin32Exception = new Win32Exception();

                if (this.LastWin32Exception.NativeErrorCode != 0)
                    return false;

                this.LastWin32Exception = null;

                // When PreventMaximize is set, only FitToControl positions the window.
                if (!this.PreventMaximize)
                    NativeWindowMethods.ShowWindow(WindowHandle, 3);

                this.FitToControl();
                this.FocusWindow();

                IsEmbedded = true;

                return true;
            }
            else
            {
                this.ApplicationClosed(this, new EventArgs());
                return false;
            }
        }

        /// <summary>
        /// Returns without doing anything if there is no process or it has already exited. No wait
        /// follows, so ApplicationClosed and AutoDispose happen later through Process_Exited.
        /// </summary>
        public void CloseApplication(bool forceKill = false)
        {
            if (this.process != null && !process.HasExited)
            {
                try
                {
                    if (forceKill)
                    {
                        process.Kill();
                    }
                    else
                    {
                        // CloseMainWindow returns false when the window message cannot be sent,
                        // and the process is then killed.
                        if (!this.process.CloseMainWindow())
                            this.process.Kill();
                    }
                }
                catch
                {
                    // Any exception from the graceful attempt or the first Kill falls back to a
                    // direct Kill.
                    this.process.Kill();
                }
                finally
                {
                    // Cleared even if a start is in progress, so the next StartAsync or StartNow
                    // is not blocked.
                    this.isStarting = false;
                }
            }
        }

        public void FocusWindow()
        {
            if (process != null && WindowHandle != IntPtr.Zero)
                NativeWindowMethods.SetForegroundWindow(WindowHandle);
        }

        public void RestoreWindow()
        {
            // Sends the same ShowWindow command that EmbedWindow sends when PreventMaximize is
            // off.
            if (process != null && WindowHandle != IntPtr.Zero)
                NativeWindowMethods.ShowWindow(WindowHandle, 3);
        }

        public void FitToControl()
        {
            ResizeEventArgs resizeEventArgs = new ResizeEventArgs();
            // Shifts the origin left and up by one frame border and grows the size by two borders,
            // so the embedded window's frame falls outside the visible client area. Example: with
            // a 4×4 border and a 400×300 client area the rectangle is (-4, -4, 408, 308).
            resizeEventArgs.Rectangle = new Rectangle(-SystemInformation.FrameBorderSize.Width, -SystemInformation.FrameBorderSize.Height, base.ClientSize.Width + SystemInformation.FrameBorderSize.Width * 2, base.ClientSize.Height + SystemInformation.FrameBorderSize.Height * 2);

            // Handlers can replace Rectangle. The value read after this call is the one passed to
            // MoveWindowTo.
            this.OnBeforeResizeApplication(resizeEventArgs);

            this.MoveWindowTo(resizeEventArgs.Rectangle);
        }

        public void MoveWindowTo(Rectangle rectangle)
        {
            if (process != null && WindowHandle != IntPtr.Zero)
                NativeWindowMethods.MoveWindow(WindowHandle, rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height, true);
        }

        public void UnembedWindow()
        {
            // Has no handle checks. It relies on WindowHandle and originalWindowStyle still
            // describing the window that EmbedWindow reparented. A zero parent in SetParent
            // returns the window to the desktop.
            NativeWindowMethods.SetWindowLong(this.WindowHandle, -16, (uint)this.originalWindowStyle);
            NativeWindowMethods.SetParent(WindowHandle, IntPtr.Zero);
            IsEmbedded = false;
        }

        private void ExternalApplication_Resize(object sender, EventArgs e)
        {
            if (this.AutoResize)
                FitToControl();
        }

        private void ExternalApplication_GotFocus(object sender, EventArgs e)
        {
            if (this.AutoFocus)
                this.FocusWindow();
        }

        /// <summary>
        /// Exited has no SynchronizingObject set here, so this can run on a thread-pool thread, and
        /// ApplicationClosed subscribers see that thread. The Dispose call is passed through
        /// TextEditHelper.InvokeIfRequired with this control.
        /// </summary>
        private void Process_Exited(object sender, EventArgs e)
        {
            OnApplicationClosed();

            if (this.AutoDispose)
                TextEditHelper.InvokeIfRequired(this, new MethodInvoker(this.Dispose));
        }

        private void OnApplicationStarted()
        {
            if (this.ApplicationStarted != null)
                this.ApplicationStarted(this, EventArgs.Empty);
        }

        private void OnApplicationClosed()
        {
            if (this.ApplicationClosed != null)
                this.ApplicationClosed(this, EventArgs.Empty);
        }

        private void OnBeforeResizeApplication(ResizeEventArgs resizeEventArgs)
        {
            if (this.BeforeResizeApplication != null)
                this.BeforeResizeApplication(this, resizeEventArgs);
        }

        private void OnWindowTitleChanged()
        {
            if (this.WindowTitleChanged != null)
                this.WindowTitleChanged(this, EventArgs.Empty);
        }

        private void PopulateStartInfoForEmbed(bool createWindow)
        {
            // A fresh object on every call, so settings from an earlier start, such as
            // credentials, do not carry over.
            startInfo = new ProcessStartInfo(this.Command, this.Arguments);

            // createWindow is the sendMessageOnStart flag. In that mode the window is not
            // embedded, so it is always allowed to show.
            if (createWindow)
            {
                startInfo.CreateNoWindow = false;
            }
            else
            {
                startInfo.CreateNoWindow = this.StartHidden;

                // Only on NT versions with a major number above 5 is a hidden start also asked for
                // a minimized window style.
                if (this.StartHidden && Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major > 5)
                    startInfo.WindowStyle = ProcessWindowStyle.Minimized;
            }
            startInfo.UseShellExecute = true;

            startInfo.WorkingDirectory = this.WorkingDirectory;

            // ProcessStartInfo requires UseShellExecute to be false when UserName is set, so this
            // block turns it off again after the default above. The Password value is passed
            // through DecryptFromString before it is assigned.
            if (this.UseCredentials)
            {
                startInfo.Verb = "runas";
                startInfo.UserName = this.Username;
                startInfo.Domain = this.Domain;
                startInfo.Password = this.Password.DecryptFromString();
                startInfo.UseShellExecute = false;
            }

            startInfo.LoadUserProfile = this.LoadUserProfile;
        }

        /// <summary>
        /// When runSync is true the launch and main-window wait are skipped, and the process and
        /// WindowHandle already held are reused. The later steps still run: the ProcessNameToTrack
        /// search, the WindowTitleMatch search, title watching and embedding.
        /// </summary>
        private bool doEmbedInternal(bool sendMessageOnStart = false, bool runSync = false)
        {
            int waitCounter = 0;

            if (!runSync)
            {
                this.LastWin32Exception = null;
                this.LastException = null;

                this.PopulateStartInfoForEmbed(sendMessageOnStart);

                try
                {
                    // If Process.Start throws, the exception is kept in LastException and
                    // ApplicationClosed is raised. Start can also return null when no new process
                    // is created, which is handled next.
                    this.process = Process.Start(this.startInfo);
                }
                catch (Exception ex)
                {
                    LastException = ex;
                    this.ApplicationClosed(this, new EventArgs());

                    return false;
                }

                if (this.process == null)
                {
                    this.OnApplicationClosed();
                    return false;
                }

                // Exited is only raised when EnableRaisingEvents is true, so it is set before the
                // handler is attached.
                this.process.EnableRaisingEvents = true;

                // Wait for the window to finish loading.
                try
                {
                    // WaitForInputIdle throws for processes without a message loop. That is
                    // ignored, and the polling below still looks for a window.
                    this.process.WaitForInputIdle();
                }
                catch (Exception) { }

                this.process.Exited += Process_Exited;

                // Catches a process that ended during the idle wait, since Exited may have fired
                // before the handler was attached.
                if (this.process.HasExited)
                {
                    this.OnApplicationClosed();
                    return false;
                }

                // Refresh is needed because Process caches MainWindowHandle and MainWindowTitle.
                // The loop ends early on exit, or on a main window whose title is not the "Default
                // IME" literal.
                while (waitCounter < (this.MaxWaitTime * 4))
                {
                    // Refresh the instance to get a handle on the main window
                    this.process.Refresh();

                    // 0.25 sec
                    System.Threading.Thread.Sleep(250);

                    waitCounter++;

                    if (this.process.HasExited || (this.process.MainWindowHandle != IntPtr.Zero && this.process.MainWindowTitle != "Default IME"))
                        break;
                }

                // With MaxWaitTime set to 0 the loop is skipped, and this check on the first
                // MainWindowHandle read decides alone.
                if (!(!this.process.HasExited && this.process.MainWindowHandle != IntPtr.Zero))
                {
                    this.ApplicationClosed(this, EventArgs.Empty);
                    return false;
                }

                this.WindowHandle = this.process.MainWindowHandle;
            }

            bool windowFound = false;
            bool processFound = false;

            string commandLine = String.Empty;
            int processId = -1;
            waitCounter = 0;
            // Looks up a process by executable name through WMI's Win32_Process class and switches
            // to it, for example when the launched program hands off to another process.
            if (!string.IsNullOrWhiteSpace(this.ProcessNameToTrack))
            {
                // Escapes backslashes and single quotes for the WQL string literal; O'Neil.exe
                // becomes O\'Neil.exe.
                string processName = this.ProcessNameToTrack.Replace("\\", "\\\\").Replace("'", "\\'");

                do
                {
                    // Shares the MaxWaitTime × 4 poll budget with the earlier loop but counts from
                    // zero again. If the budget runs out, the method continues with whatever
                    // process and handle the last pass left.
                    if (waitCounter >= (this.MaxWaitTime * 4))
                        break;

                    ManagementObjectSearcher mos = new ManagementObjectSearcher(string.Format("select ProcessId, CommandLine from Win32_Process where Name='{0}'", processName));

                    foreach (ManagementObject managementObject in mos.Get())
                    {
                        // A missing CommandLine becomes empty, and the check below then skips that
                        // process.
                        commandLine = (managementObject["CommandLine"] != null) ? managementObject["CommandLine"].ToString() : string.Empty;

                        if (Int32.TryParse((managementObject["ProcessId"] != null) ? managementObject["ProcessId"].ToString() : string.Empty, out processId))
                            if (!string.IsNullOrWhiteSpace(commandLine) && processId > -1)
                            {
                                if (string.IsNullOrWhiteSpace(this.CommandLineMatchString))
                                {
                                    // Command line match string is empty, foundprocess is only the first one found.
                                    if (this.process != null)
                                        this.process.Exited -= new EventHandler(this.Process_Exited);

                                    // The Exited handler moves from the previous process to the
                                    // new one, so only the tracked process's exit raises
                                    // ApplicationClosed or AutoDispose.
                                    this.process = Process.GetProcessById(processId);
                                    this.process.EnableRaisingEvents = true;
                                    this.process.Exited += new EventHandler(this.Process_Exited);
                                    this.WindowHandle = this.process.MainWindowHandle;
                                    processFound = this.WindowHandle != IntPtr.Zero;
                                    // This break leaves only the foreach; the outer do-while then
                                    // ends once the process has a main window, else it polls again.
                                    break;
                                }
                                else
                                {
                                    // string.Contains is ordinal and case-sensitive, so the match
                                    // string must use the same case as the target's command line.
                                    if (commandLine.Contains(this.CommandLineMatchString))
                                    {
                                        if (this.process != null)
                                            this.process.Exited -= new EventHandler(this.Process_Exited);

                                        this.process = Process.GetProcessById(processId);
                                        this.process.EnableRaisingEvents = true;
                                        this.process.Exited += new EventHandler(this.Process_Exited);
                                        this.WindowHandle = this.process.MainWindowHandle;
                                        processFound = this.WindowHandle != IntPtr.Zero;
                                        break;
                                    }
                                }
                            }
                    }

                    // The counter advances only on passes that found no process with a window, so
                    // a process whose main window appears later is picked up on a later pass.
                    if (!processFound)
                    {
                        waitCounter++;
                        System.Threading.Thread.Sleep(250);
                    }
                } while (!processFound);
            }

            if (this.WindowTitleMatch.Length > 0)
            {
                for (int counter = 0; counter < (this.MaxWaitTime * 4); counter++)
                {
                    // Children are listed from the current process's main window and process id.
                    // The first child whose Title contains WindowTitleMatch becomes WindowHandle.
                    WindowEnumerator windowEnumerator = new WindowEnumerator(false, false, (int)process.MainWindowHandle, process.Id);

                    foreach (WindowInfo childWindow in windowEnumerator.GetChildWindows())
                    {
                        if (childWindow.Title.Contains(this.WindowTitleMatch))
                        {
                            this.WindowHandle = childWindow.hWnd;
                            windowFound = true;
                            break;
                        }
                    }

                    // The 250 ms sleep comes before the exit and found checks, so a match still
                    // costs one more sleep before the loop ends.
                    System.Threading.Thread.Sleep(250);
                    if (process.HasExited)
                        break;

                    if (windowFound)
                        break;
                }

                // Unlike the tracked-process search, a missing title match is a failure:
                // ApplicationClosed is raised and false returned.
                if (!windowFound)
                {
                    this.ApplicationClosed(this, new EventArgs());
                    return false;
                }
            }

            this.originalWindowStyle = NativeWindowMethods.GetWindowLongA(WindowHandle, -16);

            // Started before embedding, so titles and activation are watched even when
            // sendMessageOnStart leaves the window unembedded.
            this.StartWatchingWindowTitle();

            // The launched window stays standalone: ApplicationStarted is raised and true returned
            // without calling EmbedWindow.
            if (sendMessageOnStart)
            {
                this.OnApplicationStarted();
                return true;
            }
            else
            {
                bool result = false;
                // Up to 10 attempts, each after a 100 ms sleep, so embedding takes at least 100 ms
                // and about a second when every attempt fails. ApplicationStarted is raised either
                // way, and only the return value shows failure.
                for (int counter = 0; counter < 10; counter++)
                {
                    // 0.1 sec
                    System.Threading.Thread.Sleep(100);

                    result = EmbedWindow();

                    if (result)
                        break;
                }

                this.OnApplicationStarted();
                return result;
            }
        }

        private void StartWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any argument other than the Tuple packed by StartAsync does nothing.
            if (!(e.Argument is Tuple<bool, bool>))
                return;

            // Runs on the worker thread, so events raised inside doEmbedInternal reach subscribers
            // on that thread. The boolean result is discarded.
            this.doEmbedInternal((e.Argument as Tuple<bool, bool>).Item1, (e.Argument as Tuple<bool, bool>).Item2);
        }

        private void StartWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised on the context that called RunWorkerAsync, which ends the guard StartAsync
            // set.
            this.isStarting = false;
        }

        private void TitleWatchWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The watch loop only ever reports 0, which stands for a title change.
            if (e.ProgressPercentage == 0)
                this.OnWindowTitleChanged();
        }

        /// <summary>
        /// Ticks every 100 ms until cancelled. counter is reset only after a reported change, so
        /// once past the frequency threshold it compares titles every tick until the next change.
        /// Example: at 1000 ms the first comparison comes on tick 11, about 1.1 s in.
        /// </summary>
        private void TitleWatchWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            int counter = 0;

            IntPtr hWnd = IntPtr.Zero;
            uint processId = 0;

            do
            {
                counter++;

                if (counter * 100 > WindowTitleWatchFrequency)
                {
                    if (this.WindowTitle != this.lastWindowTitle)
                    {
                        counter = 0;

                        lastWindowTitle = this.WindowTitle;

                        titleWatchWorker.ReportProgress(0);
                    }
                }

                if (this.IsEmbedded)
                {
                    try
                    {
                        hWnd = NativeWindowMethods.GetForegroundWindow();
                        NativeWindowMethods.GetWindowThreadProcessId(hWnd, out processId);

                        // Compares the owner of the foreground window with the hosted process.
                        // Exceptions, such as reading Id of an exited or null process, are
                        // swallowed, and IsActive keeps its last value.
                        if (processId == this.process.Id)
                        {
                            if (!IsActive)
                            {
                                IsActive = true;
                                // Raised directly on the worker thread, unlike WindowTitleChanged,
                                // which goes through ReportProgress.
                                if (ApplicationActivated != null)
                                    ApplicationActivated(this, EventArgs.Empty);
                            }
                        }
                        else
                        {
                            IsActive = false;
                        }
                    }
                    catch
                    {
                    }
                }

                System.Threading.Thread.Sleep(100);
            }
            while (!titleWatchWorker.CancellationPending);

            // Signals Dispose, which may be waiting in WaitOne, that the loop has left and no
            // longer touches this control.
            this.titleWatchStopped.Set();
        }

        private void StartWatchingWindowTitle()
        {
            // Moves to the UI thread first. BackgroundWorker raises ProgressChanged on the context
            // captured at RunWorkerAsync, so WindowTitleChanged then fires on the UI thread.
            if (base.InvokeRequired)
            {
                base.Invoke(new MethodInvoker(this.StartWatchingWindowTitle));
                return;
            }

            // A later start reuses the loop that is already running instead of starting a second
            // one.
            if (this.titleWatchWorker.IsBusy)
                return;

            // Reset before RunWorkerAsync so that Dispose cannot pass WaitOne between the start
            // and the loop's first iteration.
            this.titleWatchStopped.Reset();
            this.titleWatchWorker.RunWorkerAsync();
        }

        private IntPtr GetControlHandle()
        {
            // Handle is read on the UI thread. The call repeats itself through Invoke, and the
            // second call, now on that thread, returns base.Handle.
            if (base.InvokeRequired)
            {
                ExternalApplication.WindowHandleGetter method = new ExternalApplication.WindowHandleGetter(this.GetControlHandle);
                return (IntPtr)base.Invoke(method);
            }
            return base.Handle;
        }
    }
}
