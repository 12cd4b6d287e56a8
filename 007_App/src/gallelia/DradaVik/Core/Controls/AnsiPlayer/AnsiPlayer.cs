/*
 * Plays recorded ANSI terminal output inside a WinForms user control. It can animate the file
 * through a throttled shell channel bound to the terminal control, or draw its final screen at
 * once through LoadAnsiFile. Playback state is shared by _styledStreamReader and
 * _playbackFinished: StartPlayback creates the channel and clears the finished flag, the
 * Disconnected handler sets the flag and raises PlayerStateChanged, and pause, resume and speed
 * changes act only while a channel exists. Export saves the screen in a chosen format; one of its
 * paths replays the file through an off-screen virtual terminal and rebuilds plain text by
 * applying backspaces.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Actions;
using App.Dashboard;
using App.Dashboards;
using App.Resources;
using gallelia.DradaVik.Events;
using DevExpress.XtraEditors;
using Rebex.TerminalEmulation;
using RoyalDocumentLibrary;
using Resources;

namespace gallelia.DradaVik.Core.Controls.AnsiPlayer
{
    public class AnsiPlayer : XtraUserControl
    {
        public enum ExportFormat
        {
            Text = 0,
            Html = 1,
            Bitmap = 2,
            Png = 3,
        }

        /// <summary>
        /// Path used by StartPlayback and CaptureTextAsync; LoadAnsiFile overwrites it.
        /// </summary>
        private string _ansiFile = String.Empty;
        /// <summary>
        /// True until StartPlayback runs and again after the channel disconnects; TogglePlayback
        /// reads it to choose between resuming and restarting.
        /// </summary>
        private bool _playbackFinished;
        private string _selectedString = String.Empty;
        /// <summary>
        /// Shared buffer that CaptureTextAsync resets and VirtualTerminal_DataReceived fills, so
        /// two captures running at once would write into the same builder.
        /// </summary>
        private StringBuilder _stringBuilder;
        /// <summary>
        /// Null means no playback has been started, or Unload has released it; most playback
        /// methods return early on null.
        /// </summary>
        private ThrottledShellChannel _styledStreamReader;

        private int _terminalColumns;
        private int _terminalRows;

        private IContainer components;
        public App.ButtonPainting.RoyalTerminalControl TerminalControlAnsiPlayer;
        private SaveFileDialog saveFileDialog;

        public AnsiPlayer()
        {
            InitializeComponent();
            _playbackFinished = true;

            // The control keeps its own size, so remote resize requests reach this class only
            // through the RemoteResize handler.
            TerminalControlAnsiPlayer.AutoAdjustTerminalSize = false;
            TerminalControlAnsiPlayer.Disconnected += TerminalControlAnsiPlayer_Disconnected;
            TerminalControlAnsiPlayer.RemoteResize += TerminalControlAnsiPlayer_RemoteResize;
        }

        public string AnsiFile
        {
            get { return _ansiFile; }
            set { _ansiFile = value; }
        }
        public bool PlaybackFinished
        {
            get { return _playbackFinished; }
        }
        public int PreferredTerminalColumns
        {
            get { return _terminalColumns; }
            set { _terminalColumns = value; }
        }
        public int PreferredTerminalRows
        {
            get { return _terminalRows; }
            set { _terminalRows = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // Handlers are detached before the components are disposed.
            TerminalControlAnsiPlayer.Disconnected -= TerminalControlAnsiPlayer_Disconnected;
            TerminalControlAnsiPlayer.RemoteResize -= TerminalControlAnsiPlayer_RemoteResize;

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Enum values outside the four cases make the switch return before any dialog is shown.
        /// </summary>
        public async void Export(ExportFormat exportFormat)
        {
            saveFileDialog.FileName = String.Empty;
            Rebex.TerminalEmulation.TerminalCaptureFormat terminalCaptureFormat = 0;
            switch(exportFormat)
            {
                case AnsiPlayer.ExportFormat.Text:
                    terminalCaptureFormat = Rebex.TerminalEmulation.TerminalCaptureFormat.Text;
                    saveFileDialog.DefaultExt = "txt";
                    saveFileDialog.Filter = String.Format("{0}|*.txt|{1}|*.*", Localizer.Translate("Text files"), Localizer.Translate("All files"));

                    break;
                case AnsiPlayer.ExportFormat.Html:
                    terminalCaptureFormat = Rebex.TerminalEmulation.TerminalCaptureFormat.Html;
                    saveFileDialog.DefaultExt = "htm";
                    saveFileDialog.Filter = String.Format("{0}|*.htm|{1}|*.*", Localizer.Translate("Html files"), Localizer.Translate("All files"));
                    break;
                case AnsiPlayer.ExportFormat.Bitmap:
                    terminalCaptureFormat = Rebex.TerminalEmulation.TerminalCaptureFormat.Bitmap;
                    saveFileDialog.DefaultExt = "bmp";
                    saveFileDialog.Filter = String.Format("{0}|*.bmp|{1}|*.*", Localizer.Translate("Bitmap files"), Localizer.Translate("All files"));
                    break;
                case AnsiPlayer.ExportFormat.Png:
                    terminalCaptureFormat = Rebex.TerminalEmulation.TerminalCaptureFormat.Png;
                    saveFileDialog.DefaultExt = "png";
                    saveFileDialog.Filter = String.Format("{0}|*.png|{1}|*.*", Localizer.Translate("Portable Network Graphic files"), Localizer.Translate("All files"));
                    break;
                default:
                    // Unknown enum values end the export here.
                    return;
            }

            if (saveFileDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            try
            {
                // When the capture format is still zero, the text is rebuilt by replaying the
                // file; every other format lets the terminal control save only its visible
                // viewport.
                if (terminalCaptureFormat == 0)
                {
                    _selectedString = saveFileDialog.FileName;

                    // if file already exists, delete it
                    if (File.Exists(_selectedString))
                        File.Delete(_selectedString);

                    var fileName = _selectedString;

                    // run the export
                    var contents = await CaptureTextAsync(new System.Threading.CancellationToken());
                    File.WriteAllText(fileName, contents);
                }
                else
                {
                    TerminalControlAnsiPlayer.Save(saveFileDialog.FileName, terminalCaptureFormat, TerminalCaptureOptions.IncludeViewportOnly);
                }
            }
            catch (Exception ex)
            {
                // Failures from the capture, the write or the control's Save are shown to the user
                // and logged, not rethrown.
                MessageBoxHelper.ShowMessageWithIconOwned(this, String.Format("Could not export to file: {0}", ex.Message), Localizer.Translate("Export"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", String.Format("Could not export to file: {0}", saveFileDialog.FileName), String.Empty, ex);
            }
            finally
            {
                // Cleared on every path, including failure.
                _selectedString = String.Empty;
            }
        }

        private void TerminalControlAnsiPlayer_Disconnected(object sender, EventArgs e)
        {
            _playbackFinished = true;
            if (PlayerStateChanged != null)
                PlayerStateChanged(this, EventArgs.Empty);
        }

        private void TerminalControlAnsiPlayer_RemoteResize(object sender, RemoteResizeEventArgs e)
        {
            // The values are only stored here; PlayerSizeChanged lets a listener act on the new
            // preferred size.
            PreferredTerminalColumns = e.Columns;
            PreferredTerminalRows = e.Rows;

            if (PlayerSizeChanged != null)
                PlayerSizeChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Replays AnsiFile through a separate VirtualTerminal with the control's column and row
        /// count, collecting stripped output into _stringBuilder through
        /// VirtualTerminal_DataReceived. Process is called until the terminal reports Disconnected,
        /// checking the token on each pass. Because of ConfigureAwait(false), this loop and the
        /// caller's continuation may run off the UI thread.
        /// </summary>
        public async Task<string> CaptureTextAsync(System.Threading.CancellationToken cancelToken)
        {
            _stringBuilder = new StringBuilder();

            var vt = new VirtualTerminal(TerminalControlAnsiPlayer.Screen.Columns, TerminalControlAnsiPlayer.Screen.Rows);

            try
            {
                vt.DataReceived += this.VirtualTerminal_DataReceived;
                await vt.BindAsync(new FileShellChannel(this.AnsiFile), null).ConfigureAwait(false);

                while (vt.Process() != TerminalState.Disconnected)
                {
                    cancelToken.ThrowIfCancellationRequested();
                }
            }
            finally
            {
                // The handler is detached and the terminal disposed even when cancellation throws.
                vt.DataReceived -= this.VirtualTerminal_DataReceived;
                vt.Dispose();
            }

            return _stringBuilder.ToString();
        }

        /// <summary>
        /// Shows the file's final screen without animation: the whole text is written into an
        /// off-screen terminal, saved in VT format and written again into the control. It does not
        /// touch the playback channel or _playbackFinished.
        /// </summary>
        public void LoadAnsiFile(string ansiFile, Encoding encoding)
        {
            AnsiFile = ansiFile;

            using (var memoryStream = new MemoryStream())
            {
                var vt = new VirtualTerminal(TerminalControlAnsiPlayer.Screen.Columns, TerminalControlAnsiPlayer.Screen.Rows);

                using (var fileStreamReader = new StreamReader(ansiFile, encoding))
                {
                    var text = fileStreamReader.ReadToEnd();
                    vt.Screen.Write(text);
                }


                vt.Save(memoryStream, TerminalCaptureFormat.Vt);
                // Rewinds the stream so the reader starts at the saved VT data rather than at its
                // end.
                memoryStream.Position = 0;

                TerminalControlAnsiPlayer.Screen.Clear();

                using (var memoryStreamReader = new StreamReader(memoryStream))
                {
                    var text = memoryStreamReader.ReadToEnd();
                    this.TerminalControlAnsiPlayer.Screen.Write(text);
                }
            }
            TerminalControlAnsiPlayer.Refresh();
        }

        /// <summary>
        /// Text is reset first, but with no channel the method returns before unbinding or clearing
        /// the screen.
        /// </summary>
        public void Unload()
        {
            TerminalControlAnsiPlayer.ResetText();

            if (_styledStreamReader == null)
                return;

            if (_styledStreamReader.Connected)
                _styledStreamReader.Close();

            TerminalControlAnsiPlayer.Unbind();
            TerminalControlAnsiPlayer.Screen.Clear();

            _styledStreamReader = null;
        }

        /// <summary>
        /// Doubles the channel speed; does nothing while paused or with no channel, and any error
        /// from setting Speed is ignored.
        /// </summary>
        public void SpeedUp()
        {
            if ((_styledStreamReader == null) || (_styledStreamReader.IsPaused))
                return;

            try
            {
                _styledStreamReader.Speed = _styledStreamReader.Speed * 2;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Halves the channel speed under the same conditions as SpeedUp.
        /// </summary>
        public void SlowDown()
        {
            if ((_styledStreamReader == null) || (_styledStreamReader.IsPaused))
                return;

            try
            {
                _styledStreamReader.Speed = _styledStreamReader.Speed / 2;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Never pauses: with an unfinished playback it resumes, and otherwise it opens the file
        /// again and starts from the beginning.
        /// </summary>
        public void TogglePlayback()
        {
            if ((_styledStreamReader != null) && (!_playbackFinished))
            {
                PlayAnsiFile();
            }
            else
            {
                StartPlayback();
            }
        }

        public void Pause()
        {
            PausePlayback();
        }

        /// <summary>
        /// Removes each backspace (\x8) and the character before it. Text before a backspace is
        /// appended without its last character; a backspace right after the previous one deletes
        /// the builder's last character instead. Example: "abc\b\bd" appends "ab" at the first
        /// backspace, the second removes "b", and the tail adds "d", giving "ad".
        /// </summary>
        private void VirtualTerminal_DataReceived(object sender, DataReceivedEventArgs e)
        {
            var i = 0;
            for (; i < e.StrippedData.Length; )
            {
                var sepratorIndex = e.StrippedData.IndexOf('\x8', i);

                if (sepratorIndex < 0)
                    break;

                if (sepratorIndex == i)
                {
                    if (_stringBuilder.Length > 0)
                        _stringBuilder.Length--;
                }
                else
                {
                    _stringBuilder.Append(e.StrippedData.Substring(i, sepratorIndex - i - 1));
                }

                i = sepratorIndex + 1;
            }
            // Whatever follows the last backspace, or the whole string if there is none, is
            // appended as is.
            _stringBuilder.Append(e.StrippedData.Substring(i));
        }

        /// <summary>
        /// Opens AnsiFile again for each start, so playback always begins at the file's first byte.
        /// </summary>
        private void StartPlayback()
        {
            _styledStreamReader = new ThrottledShellChannel(File.Open(AnsiFile, FileMode.Open));
            _playbackFinished = false;

            // Unbinding before clearing keeps an old channel from writing into the cleared screen.
            TerminalControlAnsiPlayer.Unbind();
            TerminalControlAnsiPlayer.Screen.Clear();

            if (_styledStreamReader != null)
                TerminalControlAnsiPlayer.Bind((IShellChannelFactory)_styledStreamReader);
        }

        private void PlayAnsiFile()
        {
            if (_styledStreamReader == null)
                return;

            // Resumes a paused channel; calling it on a running channel changes nothing.
            _styledStreamReader.IsPaused = false;
        }

        private void PausePlayback()
        {
            if (_styledStreamReader == null)
                return;

            _styledStreamReader.IsPaused = true;
        }

        /// <summary>
        /// Builds the terminal control docked to fill the player and sets up the save dialog that
        /// Export reuses.
        /// </summary>
        private void InitializeComponent()
        {
            this.TerminalControlAnsiPlayer = new App.ButtonPainting.RoyalTerminalControl();
            this.saveFileDialog = new SaveFileDialog();
            this.SuspendLayout();
            // 
            // TerminalControlAnsiPlayer
            // 
            this.TerminalControlAnsiPlayer.BackColor = Color.Magenta;
            this.TerminalControlAnsiPlayer.CharPasteDelay = 0;
            this.TerminalControlAnsiPlayer.CharPasteDelayEnabled = false;
            this.TerminalControlAnsiPlayer.Cursor = Cursors.IBeam;
            this.TerminalControlAnsiPlayer.CursorMouse = Cursors.Arrow;
            this.TerminalControlAnsiPlayer.CursorText = Cursors.IBeam;
            this.TerminalControlAnsiPlayer.Dock = DockStyle.Fill;
            this.TerminalControlAnsiPlayer.HistoryMaxLength = 256;
            this.TerminalControlAnsiPlayer.KeyboardScrolling = false;
            this.TerminalControlAnsiPlayer.LinePasteDelay = 0;
            this.TerminalControlAnsiPlayer.LinePasteDelayEnabled = false;
            this.TerminalControlAnsiPlayer.Location = new Point(0, 0);
            this.TerminalControlAnsiPlayer.Margin = new Padding(0);
            this.TerminalControlAnsiPlayer.Name = "TerminalControlAnsiPlayer";
            this.TerminalControlAnsiPlayer.Recorder = null;
            this.TerminalControlAnsiPlayer.SendKeySequenceToServer = false;
            this.TerminalControlAnsiPlayer.Size = new Size(687, 542);
            this.TerminalControlAnsiPlayer.TabIndex = 0;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.SupportMultiDottedExtensions = true;
            this.saveFileDialog.Title = "Save Log";
            // 
            // AnsiPlayer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.TerminalControlAnsiPlayer);
            this.Name = "AnsiPlayer";
            this.Size = new Size(687, 542);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Raised after a remote resize, once PreferredTerminalColumns and PreferredTerminalRows
        /// hold the new values.
        /// </summary>
        public event EventHandler<EventArgs> PlayerSizeChanged;
        /// <summary>
        /// Raised only when the playback channel disconnects, after PlaybackFinished has become
        /// true.
        /// </summary>
        public event EventHandler<EventArgs> PlayerStateChanged;
    }
}
