/*
 * Turns one fragment of a macro key sequence into a single stroke: literal text, a wait, a press,
 * hold or release of a named key, or the start or end of a forced letter case. The constructor
 * keeps the raw text and, unless told not to, parses it. ParseRawValue matches whole brace tokens
 * exactly and passes anything else to ParseRawValueWithArguments, which reads {COMMAND:ARG} forms.
 * A fragment that matches nothing, or whose argument fails, ends up typed as String, so unmatched
 * input is kept as text.
 */
using System;

namespace RoyalDocumentLibrary.Utils
{
    /// <summary>
    /// Sequence for the macro manager
    /// </summary>
    public class RoyalKeyStroke
    {
        /// <summary>
        /// Tokens which can be recognized in key sequence string are: 
        /// 
        /// {SHIFT} {LSHIFT} {RSHIFT}
        /// Will magnify the next character's letter
        /// For example typing "{SHIFT}a" stroke shift and then "a" key at the same time
        /// 
        /// {END} {DEL} {ESC} {Enter} {Tab} {Up} {Down} {Left} {Right} {END} {HOME} {PAGEUP} {PAGEDOWN} {PAUSE} {PRINT} {SCROLL} {F1}-{F19}
        /// 
        /// {WAIT:100} 
        /// Will wait for 100ms
        /// 
        /// {HOLD:CTRL}
        /// Will hold down the CTRL key until the release action has been called
        /// Examples: {HOLD:CTRL}, {HOLD:LSHIFT}, {HOLD:LWIN}, {HOLD:RSHIFT}
        /// 
        /// {RELEASE:CTRL} 
        /// Will release the pressed CTRL key after a hold action has been called
        /// Examples: {RELEASE:CTRL}, {RELEASE:LSHIFT}, {RELEASE:LWIN}, {RELEASE:RSHIFT}
        /// 
        /// A unicode letter can be every character, also same as above token stroked tokens can be mixed in, like in this example string:
        /// "HelloWorld {Enter} MyShift{SHIFT}test{Enter}"
        /// </summary>
        const char ARGUMENT_SEPARATOR = ':';

        /// <summary>
        /// Keys a stroke can press, hold or release. None is the default and stays set for String,
        /// Wait and case strokes, and for any Hold or Release whose key failed to parse.
        /// </summary>
        public enum KeyStrokeKeys
        {
            None,
            Shift,
            LeftShift,
            RightShift,
            LeftWinOrCmd,
            RightWinOrCmd,
            Control,
            LeftControl,
            RightControl,
            AltOrOption,
            LeftAltOrOption,
            RightAltOrOption,
            Space,
            Backspace,
            Break,
            Delete,
            Escape,
            Enter,
            Tab,
            CursorUp,
            CursorDown,
            CursorLeft,
            CursorRight,
            End,
            Home,
            PageUp,
            PageDown,
            Pause,
            Print,
            ScrollLock,
            Insert,
            F1,
            F2,
            F3,
            F4,
            F5,
            F6,
            F7,
            F8,
            F9,
            F10,
            F11,
            F12,
            F13,
            F14,
            F15,
            F16,
            F17,
            F18,
            F19
        }

        /// <summary>
        /// String comes first, so it is the default value: a fragment that no parsing step gives a
        /// type to is a String stroke without any code assigning it.
        /// </summary>
        public enum KeyStrokeTypes
        {
            String,
            Wait,
            Press,
            Hold,
            Release,
            StartUpperCase,
            EndUpperCase,
            StartLowerCase,
            EndLowerCase
        }

        public KeyStrokeTypes StrokeType { get; set; }
        public KeyStrokeKeys Key { get; set; }
        public String RawValue { get; set; }
        public int KeyCode { get; set; }
        /// <summary>
        /// Milliseconds from a {WAIT:n} token, stored as given. int.Parse accepts a sign, so
        /// {WAIT:-5} stores -5. It stays zero for every other stroke type.
        /// </summary>
        public int WaitDuration { get; set; }

        /// <summary>
        /// Keeps the raw text unchanged in either mode. Passing false skips all token matching, so
        /// text that looks like "{ENTER}" becomes a String stroke holding those characters.
        /// </summary>
        public RoyalKeyStroke(String rawValue, Boolean parseRawValue = true)
        {
            RawValue = rawValue;

            if (parseRawValue)
                ParseRawValue(rawValue);
            else
                StrokeType = KeyStrokeTypes.String;
        }

        /// <summary>
        /// Matches the whole fragment exactly and case-sensitively, braces included: "{ENTER}" is a
        /// press of Enter, but "{Enter}" or " {ENTER}" is not; these fall through to the argument
        /// parser, which leaves them as String. Press tokens set both type and key, while the four
        /// case tokens set only the type.
        /// </summary>
        private void ParseRawValue(String rawValue)
        {
            switch (rawValue)
            {
                // The case tokens contain ':' yet must be caught here. Otherwise the argument
                // parser would see START or END as an unknown command and leave them as String.
                case "{START:UCASE}":
                    StrokeType = KeyStrokeTypes.StartUpperCase;
                    break;

                case "{START:LCASE}":
                    StrokeType = KeyStrokeTypes.StartLowerCase;
                    break;

                case "{END:UCASE}":
                    StrokeType = KeyStrokeTypes.EndUpperCase;
                    break;

                case "{END:LCASE}":
                    StrokeType = KeyStrokeTypes.EndLowerCase;
                    break;

                case "{SHIFT}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Shift;
                    break;

                case "{LSHIFT}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.LeftShift;
                    break;

                case "{RSHIFT}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.RightShift;
                    break;

                // Both spellings map to the same key. "{WIN}" alone is not a press token, although
                // the argument parser accepts WIN.
                case "{CMD}":
                case "{LWIN}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.LeftWinOrCmd;
                    break;

                case "{RWIN}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.RightWinOrCmd;
                    break;

                case "{CTRL}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Control;
                    break;

                case "{LCTRL}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.LeftControl;
                    break;

                case "{RCTRL}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.RightControl;
                    break;

                case "{ALT}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.AltOrOption;
                    break;

                case "{LALT}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.LeftAltOrOption;
                    break;

                case "{RALT}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.RightAltOrOption;
                    break;

                case "{SPACE}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Space;
                    break;

                case "{BACKSPACE}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Backspace;
                    break;

                case "{BREAK}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Break;
                    break;

                case "{DEL}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Delete;
                    break;

                case "{ESC}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Escape;
                    break;

                case "{ENTER}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Enter;
                    break;

                case "{TAB}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Tab;
                    break;

                case "{UP}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.CursorUp;
                    break;

                case "{DOWN}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.CursorDown;
                    break;

                case "{LEFT}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.CursorLeft;
                    break;

                case "{RIGHT}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.CursorRight;
                    break;

                case "{END}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.End;
                    break;

                case "{HOME}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Home;
                    break;

                case "{PAGEUP}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.PageUp;
                    break;

                case "{PAGEDOWN}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.PageDown;
                    break;

                case "{PAUSE}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Pause;
                    break;

                case "{PRINT}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Print;
                    break;

                case "{SCROLL}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.ScrollLock;
                    break;

                case "{INSERT}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.Insert;
                    break;

                case "{F1}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F1;
                    break;

                case "{F2}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F2;
                    break;

                case "{F3}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F3;
                    break;

                case "{F4}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F4;
                    break;

                case "{F5}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F5;
                    break;

                case "{F6}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F6;
                    break;

                case "{F7}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F7;
                    break;

                case "{F8}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F8;
                    break;

                case "{F9}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F9;
                    break;

                case "{F10}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F10;
                    break;

                case "{F11}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F11;
                    break;

                case "{F12}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F12;
                    break;

                case "{F13}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F13;
                    break;

                case "{F14}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F14;
                    break;

                case "{F15}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F15;
                    break;

                case "{F16}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F16;
                    break;

                case "{F17}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F17;
                    break;

                case "{F18}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F18;
                    break;

                case "{F19}":
                    StrokeType = KeyStrokeTypes.Press;
                    Key = KeyStrokeKeys.F19;
                    break;
                // Anything without an exact match goes on to argument parsing, including plain
                // text, {WAIT:n}, {HOLD:x} and {RELEASE:x}.
                default:
                    ParseRawValueWithArguments(rawValue);
                    break;
            }
        }

        /// <summary>
        /// Reads {COMMAND:ARG} fragments and assigns a type only for WAIT, HOLD and RELEASE. A
        /// fragment without braces or ':', with more than one ':', or with any other command
        /// returns without setting anything, which leaves the String default.
        /// </summary>
        private void ParseRawValueWithArguments(String rawValue)
        {
            // The catch covers every failure in this method and resets the type to String. This
            // includes a null fragment, which reaches here through the switch default and makes
            // StartsWith throw, a non-numeric or out-of-range wait, and an unknown hold or release
            // key.
            try
            {
                // Both checks run on the untrimmed text, so "WAIT:5" without braces stays a
                // String.
                if (rawValue.StartsWith("{") && rawValue.EndsWith("}"))
                    if (rawValue.Contains(ARGUMENT_SEPARATOR.ToString()))
                    {
                        // TrimStart and TrimEnd drop every leading '{' and trailing '}', not just
                        // one, so "{{WAIT:5}}" reads as WAIT and 5. Example: "{HOLD:CTRL}" splits
                        // into "HOLD" and "CTRL".
                        var split = rawValue.TrimStart("{".ToCharArray()).TrimEnd("}".ToCharArray()).Split(ARGUMENT_SEPARATOR);

                        // An empty argument such as "{WAIT:}" still gives two parts; int.Parse
                        // then throws and the catch makes the fragment a String.
                        if (split.Length == 2)
                        {
                            String command = split[0];
                            String arg = split[1];

                            if (command == "WAIT")
                            {
                                StrokeType = KeyStrokeTypes.Wait;
                                // StrokeType is already Wait when this runs. A bad argument such
                                // as "{WAIT:abc}", or one beyond int range, relies on the catch to
                                // turn the type back into String, and WaitDuration keeps zero.
                                WaitDuration = int.Parse(arg);
                                return;
                            }
                            else if ((command == "HOLD") || (command == "RELEASE"))
                            {
                                // The type is set before the key is checked, so an unknown key
                                // must throw for the catch to undo Hold or Release. Key then stays
                                // None.
                                if (command == "HOLD")
                                    StrokeType = KeyStrokeTypes.Hold;
                                else if (command == "RELEASE")
                                    StrokeType = KeyStrokeTypes.Release;

                                // Only modifier keys are accepted, matched case-sensitively and
                                // without braces. "{HOLD:TAB}" or "{HOLD:shift}" throws and
                                // becomes a String.
                                switch (arg)
                                {
                                    case "SHIFT":
                                        Key = KeyStrokeKeys.Shift;
                                        break;

                                    case "LSHIFT":
                                        Key = KeyStrokeKeys.LeftShift;
                                        break;

                                    case "RSHIFT":
                                        Key = KeyStrokeKeys.RightShift;
                                        break;

                                    case "CMD":
                                    case "WIN":
                                    case "LWIN":
                                        Key = KeyStrokeKeys.LeftWinOrCmd;
                                        break;

                                    case "RWIN":
                                        Key = KeyStrokeKeys.RightWinOrCmd;
                                        break;

                                    case "CTRL":
                                        Key = KeyStrokeKeys.Control;
                                        break;

                                    case "LCTRL":
                                        Key = KeyStrokeKeys.LeftControl;
                                        break;

                                    case "RCTRL":
                                        Key = KeyStrokeKeys.RightControl;
                                        break;

                                    case "ALT":
                                        Key = KeyStrokeKeys.AltOrOption;
                                        break;

                                    case "LALT":
                                        Key = KeyStrokeKeys.LeftAltOrOption;
                                        break;

                                    case "RALT":
                                        Key = KeyStrokeKeys.RightAltOrOption;
                                        break;

                                    default:
                                        throw new Exception();
                                }
                            }
                        }
                    }
            }
            catch (Exception)
            {
                // RawValue still holds the fragment as written, so the original text stays
                // available after the fallback.
                StrokeType = KeyStrokeTypes.String;
            }
        }
    }
}
