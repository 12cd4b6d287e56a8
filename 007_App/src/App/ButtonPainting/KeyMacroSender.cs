/*
 * Plays a macro's key strokes into a terminal session. ExecuteKeyStrokes walks the inherited
 * KeyStrokes list in order and dispatches each stroke by type, so text, waits, single key presses
 * and modifier or case markers run one after another. Hold and Release strokes set three modifier
 * flags, and Start/End markers set two case flags; these five fields are the only state shared
 * between strokes. Each key press and text send reads the flags when it runs, so a marker affects
 * only the strokes that follow it. Once the whole list has run, all flags are cleared.
 */
using System;
using System.Globalization;
using System.Threading;
using Rebex.TerminalEmulation;
using RoyalDocumentLibrary.Utils;
using Actions;

namespace App.ButtonPainting
{
    /// <summary>
    /// Plays back a parsed key macro into a terminal session, tracking held modifiers and case
    /// forcing between steps. TerminalControl must be set before ExecuteKeyStrokes is called, since every
    /// send goes through it.
    /// </summary>
    class KeyMacroSender : RoyalDocumentLibrary.Utils.RoyalKeyStrokeManager
    {
        /// <summary>
        /// Modifier flags set by Hold and cleared by Release in ChangeKeyState. Any one of them
        /// being true switches SendText to per-key sending, and GetConsoleModifiers folds them into
        /// the modifiers sent with each key.
        /// </summary>
        bool isShiftSet = false;
        bool isAltSet = false;
        bool isCtrlSet= false;
        /// <summary>
        /// Set between StartUpperCase and EndUpperCase; while true, plain text is sent upper-cased.
        /// </summary>
        bool isCaseSensitive = false;
        /// <summary>
        /// Set between StartLowerCase and EndLowerCase; while true, plain text is sent lower-cased.
        /// SendText applies it after the upper-case step, so it wins if both flags are on.
        /// </summary>
        bool isCaseInsensitive = false;
        public RoyalTerminalControl TerminalControl { get; set; }

        /// <summary>
        /// The sequence is handed to the base class, and ExecuteKeyStrokes reads the resulting
        /// strokes through the inherited KeyStrokes.
        /// </summary>
        public KeyMacroSender(string keySequence) : base(keySequence)
        {
        }

        /// <summary>
        /// Strokes run strictly in list order on the calling thread, so a Wait delays everything
        /// after it.
        /// </summary>
        public override void ExecuteKeyStrokes()
        {
            foreach (var stroke in KeyStrokes)
                Execute(stroke);
            // Reset runs only after the loop finishes. If a send throws, the flags keep whatever
            // the failed run left in them until a later run completes.
            Reset();
        }

        private void Execute(RoyalDocumentLibrary.Utils.RoyalKeyStroke royalKeyStroke)
        {
            // Stroke types not listed here fall through the switch and are skipped without error.
            switch (royalKeyStroke.StrokeType)
            {
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeTypes.String :
                    // SendText picks per-key or whole-text sending from the modifier flags as they
                    // stand at this point in the sequence.
                    SendText(royalKeyStroke);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeTypes.Wait :
                    // Blocks the calling thread for WaitDuration; no further strokes are processed
                    // until it returns.
                    Thread.Sleep(royalKeyStroke.WaitDuration);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeTypes.Press :
                    ExecuteKeyStroke(royalKeyStroke);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeTypes.Hold :
                    // Hold and Release only change flags and send nothing themselves; the
                    // modifiers take effect on the next Press or String stroke.
                    ChangeKeyState(royalKeyStroke , true);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeTypes.Release :
                    ChangeKeyState(royalKeyStroke, false);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeTypes.StartUpperCase :
                    // For example, StartUpperCase, String "ls -l", EndUpperCase sends "LS -L". The
                    // flag has no effect while a modifier is held, because SendText then takes its
                    // per-key branch.
                    this.isCaseSensitive = true;
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeTypes.EndUpperCase:
                    this.isCaseSensitive  = false;
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeTypes.StartLowerCase :
                    this.isCaseInsensitive = true;
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeTypes.EndLowerCase :
                    this.isCaseInsensitive  = false;
                    break;
            }
        }

        /// <summary>
        /// True while any modifier is held; SendText uses it to choose between sending typed keys
        /// with modifiers and sending the raw text.
        /// </summary>
        private bool IsConsoleKeyMode()
        {
            return isShiftSet || isAltSet || isCtrlSet;
        }

        private void ExecuteKeyStroke(RoyalDocumentLibrary.Utils.RoyalKeyStroke royalKeyStroke)
        {
          
            // Modifiers are captured once per press. For example, after Hold Shift and Hold
            // Control, a CursorUp press goes out as FunctionKey.UpArrow with Shift and Control.
            ConsoleModifiers consoleModifiers = GetConsoleModifiers();

            // Each key maps to one send. Some go out as ConsoleKey or FunctionKey values carrying
            // the current modifiers, and others as fixed script strings that ignore them. Keys not
            // listed send nothing.
            switch (royalKeyStroke.Key)
            {
                // A Press of a modifier key sends the string given in its case and does not change
                // isShiftSet, isCtrlSet or isAltSet; only Hold and Release change those flags.
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Shift:
                    TerminalControl.Scripting.Send("{^c}");
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.LeftShift:
                    TerminalControl.Scripting.Send("{backspace}");
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.RightShift:
                    TerminalControl.Scripting.Send("{clear}");
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.LeftWinOrCmd:
                    TerminalControl.Scripting.Send(ConsoleKey.LeftWindows,consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.RightWinOrCmd:
                    TerminalControl.Scripting.Send(ConsoleKey.RightWindows, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Control:
                    TerminalControl.Scripting.Send("{apps}");
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.LeftControl:
                    TerminalControl.Scripting.Send("{ESCAPE}");
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.RightControl:
                    TerminalControl.Scripting.Send("{execute}");
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.AltOrOption:
                    TerminalControl.Scripting.Send("{help}");
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.LeftAltOrOption:
                    TerminalControl.Scripting.Send("{RETURN}");
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.RightAltOrOption:
                    TerminalControl.Scripting.Send(string.Empty);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Space:
                    TerminalControl.Scripting.Send(ConsoleKey.Spacebar,consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Backspace:
                    TerminalControl.Scripting.Send(FunctionKey.Backspace, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Break:
                    TerminalControl.Scripting.Send("{sleep}");
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Delete:
                    TerminalControl.Scripting.Send(FunctionKey.Delete, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Escape:
                    TerminalControl.Scripting.Send(FunctionKey.Escape,consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Enter:
                    TerminalControl.Scripting.Send(FunctionKey.Enter,consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Tab:
                    TerminalControl.Scripting.Send(ConsoleKey.Tab,consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.CursorUp:
                    TerminalControl.Scripting.Send(FunctionKey.UpArrow,consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.CursorDown:
                    TerminalControl.Scripting.Send(FunctionKey.DownArrow, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.CursorLeft:
                    TerminalControl.Scripting.Send(FunctionKey.LeftArrow, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.CursorRight:
                    TerminalControl.Scripting.Send(FunctionKey.RightArrow, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.End:
                    TerminalControl.Scripting.Send(FunctionKey.End, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Home:
                    TerminalControl.Scripting.Send(FunctionKey.Home, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.PageUp:
                    TerminalControl.Scripting.Send(FunctionKey.PageUp, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.PageDown:
                    TerminalControl.Scripting.Send(FunctionKey.PageDown, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Pause:
                    TerminalControl.Scripting.Send(ConsoleKey.Pause,consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Print:
                    TerminalControl.Scripting.Send(ConsoleKey.Print,consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.ScrollLock:
                    TerminalControl.Scripting.Send("{select}");
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Insert:
                    TerminalControl.Scripting.Send(FunctionKey.Insert, consoleModifiers);
                    break;
                // F1 to F19 each map to the FunctionKey of the same number, sent with the current
                // modifiers.
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F1:
                    TerminalControl.Scripting.Send(FunctionKey.F1, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F2:
                    TerminalControl.Scripting.Send(FunctionKey.F2, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F3:
                    TerminalControl.Scripting.Send(FunctionKey.F3, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F4:
                    TerminalControl.Scripting.Send(FunctionKey.F4, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F5:
                    TerminalControl.Scripting.Send(FunctionKey.F5, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F6:
                    TerminalControl.Scripting.Send(FunctionKey.F6, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F7:
                    TerminalControl.Scripting.Send(FunctionKey.F7, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F8:
                    TerminalControl.Scripting.Send(FunctionKey.F8, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F9:
                    TerminalControl.Scripting.Send(FunctionKey.F9, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F10:
                    TerminalControl.Scripting.Send(FunctionKey.F10, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F11:
                    TerminalControl.Scripting.Send(FunctionKey.F11, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F12:
                    TerminalControl.Scripting.Send(FunctionKey.F12, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F13:
                    TerminalControl.Scripting.Send(FunctionKey.F13, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F14:
                    TerminalControl.Scripting.Send(FunctionKey.F14, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F15:
                    TerminalControl.Scripting.Send(FunctionKey.F15, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F16:
                    TerminalControl.Scripting.Send(FunctionKey.F16, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F17:
                    TerminalControl.Scripting.Send(FunctionKey.F17, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F18:
                    TerminalControl.Scripting.Send(FunctionKey.F18, consoleModifiers);
                    break;
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys. F19:
                    TerminalControl.Scripting.Send(FunctionKey.F19, consoleModifiers);
                    break;

            }
        }

        /// <summary>
        /// Left, right and generic variants of a modifier share one flag, so Hold LeftShift
        /// followed by Release RightShift leaves Shift off. Keys outside the three modifier groups
        /// are ignored, so a Hold of a letter has no effect.
        /// </summary>
        private void  ChangeKeyState(RoyalDocumentLibrary.Utils.RoyalKeyStroke royalKeyStroke, bool keyState)
        {
            switch (royalKeyStroke.Key)
            {
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Shift:
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.LeftShift:
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.RightShift:
                    isShiftSet = keyState;
                    break;

                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.Control:
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.LeftControl:
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.RightControl:
                    isCtrlSet = keyState;
                    break;

                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.AltOrOption:
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.LeftAltOrOption:
                case RoyalDocumentLibrary.Utils.RoyalKeyStroke.KeyStrokeKeys.RightAltOrOption:
                    isAltSet = keyState;
                    break;
            }

        }

        /// <summary>
        /// Sends each character as a separate key event carrying the held modifiers when any
        /// modifier is held. Otherwise it sends the whole text in one call after any case forcing.
        /// </summary>
        private void SendText(RoyalDocumentLibrary.Utils.RoyalKeyStroke royalKeyStroke)
        {
            ConsoleModifiers consoleModifiers = GetConsoleModifiers();

            // This branch never consults the case flags. Every character is upper-cased before
            // parsing, so Hold Control then String "c" sends ConsoleKey.C with Control.
            if (IsConsoleKeyMode())
            {
                foreach (char input in royalKeyStroke.RawValue)
                {
                    ConsoleKey key;
                    // Only characters whose upper-case form parses as a ConsoleKey name are sent,
                    // so letters like 'a' become ConsoleKey.A; characters that parse as no name
                    // are dropped. A digit such as '5' is parsed by its key name, so it becomes
                    // ConsoleKey.D5.
                    if (Enum.TryParse((input >= '0' && input <= '9' ? "D" : string.Empty) + input.ToString(CultureInfo.InvariantCulture).ToUpperInvariant(), out key))
                        TerminalControl.Scripting.Send(key, consoleModifiers);
                }
                // Returning here keeps the per-key branch from also sending the raw text.
                return;
            }

            string text = royalKeyStroke.RawValue;
            // The two flags are checked in turn: with both on, "Ab" becomes "AB" and then "ab".
            if (isCaseSensitive)
                text = text.ToUpperInvariant();
            if (isCaseInsensitive)
                text = text.ToLowerInvariant();

            // Sent as one string through the scripting API, with no modifier information attached.
            TerminalControl.Scripting.Send(text);
        }



        /// <summary>
        /// Clears all modifier and case flags so a later ExecuteKeyStrokes call starts from the
        /// unmodified state.
        /// </summary>
        private void Reset()
        {
           isShiftSet = false;
           isAltSet = false;
           isCtrlSet= false;
           isCaseSensitive = false;
           isCaseInsensitive = false;
        }

        /// <summary>
        /// Builds the flag set from the three modifier fields. For example, Shift and Alt held with
        /// Control not held gives Shift and Alt.
        /// </summary>
        private ConsoleModifiers GetConsoleModifiers()
        {
            ConsoleModifiers consoleModifiers = 0;

            if (isShiftSet)
                consoleModifiers |= ConsoleModifiers.Shift;
            else
                consoleModifiers &= ~ConsoleModifiers.Shift;

            if (isAltSet) 
                consoleModifiers |= ConsoleModifiers.Alt;
            else
                consoleModifiers &= ~ConsoleModifiers.Alt;

            if (isCtrlSet)
                consoleModifiers |= ConsoleModifiers.Control;
            else
                consoleModifiers &= ~ConsoleModifiers.Control;

            // A zero result means no modifier, which is what key presses carry when nothing is
            // held.
            return consoleModifiers;
        }

    }
}
