using System;
using System.Text;
using System.Text.RegularExpressions;

namespace CytaTro.Utils
{
    public static class StringExtensions
    {
        public static string FormatWith(this string format, params object[] args)
        {
            if (format == null)
            {
                throw new ArgumentNullException("format");
            }

            return string.Format(format, args);
        }

        public static string FormatWith(this string format, IFormatProvider provider, params object[] args)
        {
            if (format == null)
            {
                throw new ArgumentNullException("format");
            }

            return string.Format(provider, format, args);
        }

        public static string GetProtocol(this string uri)
        {
            var proto = new Regex("^(?<proto>\\w+)://[^/]+?", RegexOptions.None);
            var match = proto.Match(uri);
            if (!match.Success)
            {
                return string.Empty;
            }
            return match.Groups["proto"].Value;
        }

        /// <summary>
        /// Chooses by the number of colons. With none it returns the input, and with one it returns
        /// the part before the colon, so "host:8080" gives "host". With more than one, the input is
        /// read as a bracketed IPv6 form only when "]:" appears, and the result is the text between
        /// the first [ and the first ]. Any other input with several colons comes back unchanged.
        /// </summary>
        public static string GetHost(this string uri)
        {
            var colonOccurrences = uri.Split(Convert.ToChar(":")).Length - 1;
            if (colonOccurrences == 0)
            {
                return uri;
            }
            else if (colonOccurrences == 1)
            {
                return uri.Split(Convert.ToChar(":"))[0];
            }
            else if (uri.Contains("]:"))
            {
                int startIndex = uri.IndexOf("[");
                int endIndex = uri.IndexOf("]");
                if (startIndex > -1 && endIndex > -1)
                {
                    return uri.Substring(startIndex + 1, endIndex - startIndex - 1);
                }
                else
                {
                    return uri;
                }
            }
            return uri;
        }

        /// <summary>
        /// Mirrors GetHost: "host:8080" gives 8080, and a bracketed form takes the number after
        /// "]:". No colon, a non-numeric port, or unbracketed input with several colons gives
        /// defaultPort.
        /// </summary>
        public static int GetPort(this string uri, int defaultPort = -1)
        {
            var colonOccurrences = uri.Split(Convert.ToChar(":")).Length - 1;
            if (colonOccurrences == 0)
            {
                return defaultPort;
            }
            else if (colonOccurrences == 1)
            {
                int port;
                if (int.TryParse(uri.Split(Convert.ToChar(":"))[1], out port))
                {
                    return port;
                }
                else
                {
                    return defaultPort;
                }
            }
            else if (uri.Contains("]:"))
            {
                
                int port;
                if (int.TryParse(uri.Split(new string[] { "]:" }, StringSplitOptions.None)[1], out port))
                {
                    return port;
                }
                else
                {
                    return defaultPort;
                }
                
            }
            else
            {
                return defaultPort;
            }
        }

        public static string GetUsernameFromString(this string username)
        {
            if (string.IsNullOrWhiteSpace(username))
            {
                return username;
            }

            var length = username.IndexOf("\\");
            if (length > -1 && length < username.Length)
            {
                return username.Substring(length + 1);
            }
            return username;
        }

        /// <summary>
        /// Returns the part before the first backslash, or an empty string when there is none; a
        /// null input throws from Contains.
        /// </summary>
        public static string GetDomainFromString(this string username)
        {
            if (username.Contains("\\"))
            {
                return username.Split("\\".ToCharArray())[0];
            }
            return string.Empty;
        }

        /// <summary>
        /// Starts at the length and adds 10 above eight characters. Input that parses as an int
        /// returns at that point. Otherwise it adds 20 each for a digit, a non-alphanumeric
        /// character and mixed case, and mixed-case results are capped at 100. Example:
        /// "abc12345X!" scores 10, +10, +20, +20, +20 = 80.
        /// </summary>
        public static int GetPasswordStrength(this string password)
        {
            var score = password.Length;

            // longer is better
            if (password.Length > 8)
            {
                score += 10;
            }

            // numbers only is lightyears from secure
            int v;
            // A digits-only string within int range scores only its length, plus 10 above eight
            // characters.
            if (int.TryParse(password, out v))
            {
                return score;
            }
            else
            {
                // digits in password are better
                if (Regex.IsMatch(password, @"([0-9])"))
                {
                    score += 20;
                }

                // symbols in the password are best
                if (Regex.IsMatch(password, @"[^a-zA-Z0-9]"))
                {
                    score += 20;
                }

                // single case is still pretty weak
                if ((password.ToLower() == password) || password.ToUpper() == password)
                {
                    return score;
                }
                
                if (password.ToLower() != password)
                {
                    score += 20;
                }

                if (score > 100)
                {
                    score = 100;
                }

                return score;
            }
        }

        const string COLON_STRING = ":";
        const string TRIPLEDOT_STRING = "...";
        /// <summary>
        /// "&amp;(.?)" keeps whatever follows an ampersand, so "&amp;File" becomes "File" and
        /// "&amp;&amp;" becomes "&amp;".
        /// </summary>
        const string ACCELERATOR_PATTERN = "&(.?)";
        const string ACCELERATOR_REPLACEMENT = "$1";
        const string HTML_TAG_PATTERN = "<.*?>";
        static readonly string HTML_TAG_REPLACEMENT = string.Empty;
        public const string TRUE_FOR_HUMANS = "Yes";
        public const string FALSE_FOR_HUMANS = "No";

        public static string AppendColon(this string inputString)
        {
            return inputString + COLON_STRING;
        }

        public static string AppendTripleDots(this string inputString)
        {
            return inputString + TRIPLEDOT_STRING;
        }

        /// <summary>
        /// Null or empty input returns an empty string rather than null.
        /// </summary>
        public static string StripAccelerator(this string inputString)
        {
            if (string.IsNullOrEmpty(inputString))
            {
                return string.Empty;
            }
            return Regex.Replace(inputString, ACCELERATOR_PATTERN, ACCELERATOR_REPLACEMENT);
        }

        /// <summary>
        /// The lazy "&lt;.*?&gt;" removes each tag separately. Because "." does not match a
        /// newline, a tag broken across lines is left in place.
        /// </summary>
        public static string StripHtml(this string inputString)
        {
            return Regex.Replace(inputString, HTML_TAG_PATTERN, HTML_TAG_REPLACEMENT);
        }

        public static string ToHumanReadableString(this bool state)
        {
            return state ? TRUE_FOR_HUMANS : FALSE_FOR_HUMANS;
        }

        /// <summary>
        /// Percent-encodes with EscapeDataString, then turns each "%20" into "+", the form-encoding
        /// spelling of a space.
        /// </summary>
        public static string UrlEncode(this string text)
        {
            if (text == null)
            {
                return null;
            }
            return EscapeDataString(text).Replace("%20", "+");
        }

        /// <summary>
        /// Returns the input untouched when no character needs escaping. Otherwise it encodes the
        /// string to UTF-8 and treats each byte as a char, so "a b" becomes "a%20b" and "é" becomes
        /// "%C3%A9". Bytes of 0x80 and above are never unreserved and are always escaped.
        /// </summary>
        public static string EscapeDataString(this string stringToEscape)
        {
            if (stringToEscape == null)
            {
                throw new System.ArgumentNullException("stringToEscape");
            }

            bool needsEscaping = false;
            for (int i = 0; i < stringToEscape.Length; i++)
            {
                if (NeedToEscapeDataChar(stringToEscape[i]))
                { 
                    needsEscaping = true;
                    break;
                }
            }

            if (!needsEscaping)
            {
                return stringToEscape;
            }

            StringBuilder sb = new StringBuilder();

            var bytes = Encoding.UTF8.GetBytes(stringToEscape);
            foreach (char b in bytes)
            {
                if (NeedToEscapeDataChar(b))
                {
                    sb.Append(HexEscape(b));
                }
                else
                {
                    sb.Append(b);
                }
            }

            return sb.ToString();
        }

        static char[] hexUpperChars = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };

        /// <summary>
        /// Writes "%" and the uppercase hex digits of the high and low nibble, so 0x20 gives "%20".
        /// Values above 255 throw, but bytes from EscapeDataString never reach that.
        /// </summary>
        static string HexEscape(char character)
        {
            if (character > 255)
            {
                throw new ArgumentOutOfRangeException("character");
            }
            return "%" + new string(hexUpperChars[(character & 0xf0) >> 4], 1) + new string(hexUpperChars[character & 0x0f], 1);
        }

        /// <summary>
        /// Unreserved characters pass through: ASCII letters and digits plus - . _ ~ ! ' ( ) *.
        /// </summary>
        static bool NeedToEscapeDataChar(char b)
        {
            if ((b >= 'A' && b <= 'Z') || (b >= 'a' && b <= 'z') || (b >= '0' && b <= '9'))
            {
                return false;
            }

            switch (b)
            {
                case '-':
                case '.':
                case '_':
                case '~':
                case '!':
                case '\'':
                case '(':
                case ')':
                case '*':
                    {
                        return false;
                    }
                default:
                    {
                        return true;
                    }
            }
        }
    }
}
