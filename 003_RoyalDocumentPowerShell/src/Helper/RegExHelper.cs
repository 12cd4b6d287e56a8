using System.Text.RegularExpressions;

namespace RoyalDocument.PowerShell.Helper {
    /// <summary>
    /// Turns PowerShell-style wildcards into regular expressions.
    /// </summary>
    class RegExHelper {

        /// <summary>
        /// * matches any run of characters and ? one character; everything else is literal and
        /// the whole name must match.
        /// </summary>
        public static string WildcardToRegex(string pattern) {
            return "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
        }
    }
}
