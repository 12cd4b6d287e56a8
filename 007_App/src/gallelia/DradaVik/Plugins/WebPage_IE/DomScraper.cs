using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace RoyalPasswords.BrowserExtensions
{
    /// <summary>
    /// Lists the form elements of an HTML page that an auto-fill mapping can point at.
    /// </summary>
    public static class DomScraper
    {
        private static readonly Regex ElementPattern = new Regex(@"<(input|textarea|select|button)\b([^>]*)>", RegexOptions.IgnoreCase);

        private static readonly Regex AttributePattern = new Regex(@"([\w-]+)\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s""'>]+))", RegexOptions.IgnoreCase);

        /// <summary>
        /// One element per input, text area, select and button that has an id or a name; hidden
        /// inputs are left out. Buttons and submit inputs are Click mappings, the rest fill values.
        /// </summary>
        public static List<AutoFillElement> ParseHtmlElementsWithString(string html)
        {
            var elements = new List<AutoFillElement>();
            foreach (Match match in ElementPattern.Matches(html ?? string.Empty))
            {
                var attributes = new Dictionary<string, string>();
                foreach (Match attribute in AttributePattern.Matches(match.Groups[2].Value))
                {
                    string value = attribute.Groups[2].Success ? attribute.Groups[2].Value : attribute.Groups[3].Success ? attribute.Groups[3].Value : attribute.Groups[4].Value;
                    attributes[attribute.Groups[1].Value.ToLowerInvariant()] = value;
                }
                string tag = match.Groups[1].Value.ToLowerInvariant();
                string type;
                attributes.TryGetValue("type", out type);
                type = (type ?? string.Empty).ToLowerInvariant();
                if (type == "hidden")
                {
                    continue;
                }
                string id;
                string name;
                attributes.TryGetValue("id", out id);
                attributes.TryGetValue("name", out name);
                if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(name))
                {
                    continue;
                }
                elements.Add(new AutoFillElement
                {
                    Name = string.IsNullOrEmpty(name) ? id : name,
                    Selector = string.IsNullOrEmpty(id) ? tag + "[name='" + name + "']" : "#" + id,
                    Mode = tag == "button" || type == "submit" || type == "button" || type == "image" ? AutoFillMode.Click : AutoFillMode.ReplaceValue
                });
            }
            return elements;
        }
    }
}
