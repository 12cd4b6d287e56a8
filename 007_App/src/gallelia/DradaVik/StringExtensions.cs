using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text.RegularExpressions;
using CytaTro.Utils;

namespace gallelia.DradaVik
{
    /// <summary>
    /// The program's string helpers for paths, external processes and colours. The general ones
    /// are in CytaTro.Utils.StringExtensions; the token replacement is RoyalDocumentLibrary's
    /// ResolveTokens.
    /// </summary>
    internal static class StringExtensions
    {
        /// <summary>
        /// The password as the SecureString a process start takes.
        /// </summary>
        public static SecureString DecryptFromString(this string password)
        {
            SecureString secure = new SecureString();
            foreach (char c in password ?? string.Empty)
            {
                secure.AppendChar(c);
            }
            return secure;
        }

        /// <summary>
        /// Starts a program, document, folder or URL. With a user name the process runs under that
        /// account ("DOMAIN\user" or "user@domain").
        /// </summary>
        public static void RunExternal(this string fileName, string arguments = "", bool useShellExecute = true, string workingDirectory = "", bool waitForExit = false, string userName = "", string password = "", bool loadUserProfile = false)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(fileName, arguments ?? string.Empty);
            startInfo.UseShellExecute = useShellExecute;
            startInfo.WorkingDirectory = workingDirectory ?? string.Empty;
            if (!string.IsNullOrEmpty(userName))
            {
                startInfo.UseShellExecute = false;
                startInfo.UserName = userName.GetUsernameFromString();
                startInfo.Domain = userName.GetDomainFromString();
                startInfo.Password = password.DecryptFromString();
                startInfo.LoadUserProfile = loadUserProfile;
            }
            using (Process process = Process.Start(startInfo))
            {
                if (waitForExit && process != null)
                {
                    process.WaitForExit();
                }
            }
        }

        public static string ExpandEnvironmentVariables(this string text)
        {
            return Environment.ExpandEnvironmentVariables(text ?? string.Empty);
        }

        /// <summary>
        /// Expands environment variables. A relative path that exists below basePath (or, when
        /// basePath is empty, below the program's folder) is returned as that full path; any other
        /// relative path is returned as it is, e.g. a program found through PATH.
        /// </summary>
        public static string ExpandPath(this string path, string basePath)
        {
            string expanded = path.ExpandEnvironmentVariables();
            if (expanded.Length == 0 || Path.IsPathRooted(expanded))
            {
                return expanded;
            }
            string fullPath = Path.Combine(string.IsNullOrEmpty(basePath) ? AppDomain.CurrentDomain.BaseDirectory : basePath.ExpandEnvironmentVariables(), expanded);
            return File.Exists(fullPath) || Directory.Exists(fullPath) ? fullPath : expanded;
        }

        public static string NotNullNotEmpty(this string text, string defaultText)
        {
            return string.IsNullOrEmpty(text) ? defaultText : text;
        }

        /// <summary>
        /// Replaces the characters a file name can't hold with '_'.
        /// </summary>
        public static string ToSafeValidFileName(this string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return name;
        }

        /// <summary>
        /// "SplitCamelCase" becomes "Split Camel Case".
        /// </summary>
        public static string SplitCamelCase(this string text)
        {
            return Regex.Replace(text, "(?<=[a-z0-9])(?=[A-Z])", " ");
        }

        /// <summary>
        /// Reads "#AARRGGBB", "#RRGGBB", "#RGB" or a colour name; an empty or unreadable text gives
        /// defaultColor.
        /// </summary>
        public static Color ToColor(this string htmlColor, Color defaultColor = default(Color))
        {
            if (string.IsNullOrEmpty(htmlColor))
            {
                return defaultColor;
            }
            try
            {
                if (htmlColor.Length == 9 && htmlColor[0] == '#')
                {
                    return Color.FromArgb(int.Parse(htmlColor.Substring(1), NumberStyles.HexNumber));
                }
                return ColorTranslator.FromHtml(htmlColor);
            }
            catch (Exception)
            {
                return defaultColor;
            }
        }

        /// <summary>
        /// The colour as "#RRGGBB".
        /// </summary>
        public static string ToHtmlColor(this Color color)
        {
            return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }
    }
}
