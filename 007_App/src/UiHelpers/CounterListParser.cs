/*
 * Turns saved counter entries into performance-counter data providers for the UI. Each entry
 * string holds six fields joined by the delimiter: machine, class, object key, counter, scale
 * factor and color. They are parsed in input order into PerformanceCounterDataProvider objects
 * that share the owner, interval, credentials and sample count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using gallelia.DradaVik;
using gallelia.DradaVik.Plugins.Performance;

namespace UiHelpers
{
    static class CounterListParser
    {
        /// <summary>
        /// Separator between the fields of one counter entry; callers can read it through
        /// Delimiter.
        /// </summary>
        private static string delimiter = @"|-|";

        public static string Delimiter
        {
            get { return CounterListParser.delimiter; }
        }

        /// <summary>
        /// Returns the providers in the order of the input entries; the list may be empty.
        /// </summary>
        public static BindingList<IDataProvider> CreateDataProviders(string[] counters, int ownerId, int interval, string userName, string password, int sampleCount)
        {
            BindingList<IDataProvider> bindingList = new BindingList<IDataProvider>();
            var usedColors = new List<string>();
            foreach (string entry in counters)
            {
                // An entry with fewer than six fields throws when indexed, and any other exception
                // while parsing or constructing also lands here, so that entry is silently
                // skipped.
                try
                {
                    // StringSplitOptions.None keeps empty fields, so positions stay fixed:
                    // "srv|-||-|x|-|c|-|2|-|red" gives an empty class name at index 1.
                    var array = entry.Split(new string[]
                    {
                        CounterListParser.delimiter
                    }, StringSplitOptions.None);
                    string machine = array[0] ?? "";
                    string className = array[1] ?? "";
                    string objectKey = array[2] ?? "";
                    string counter = array[3] ?? "";
                    decimal scaleFactor = decimal.One;
                    System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture("de-de");
                    System.Globalization.NumberStyles style = 
                        System.Globalization.NumberStyles.AllowLeadingWhite | 
                        System.Globalization.NumberStyles.AllowTrailingWhite | 
                        System.Globalization.NumberStyles.AllowLeadingSign | 
                        System.Globalization.NumberStyles.AllowTrailingSign | 
                        System.Globalization.NumberStyles.AllowDecimalPoint | 
                        System.Globalization.NumberStyles.AllowThousands | 
                        System.Globalization.NumberStyles.AllowCurrencySymbol;
                    // The scale is parsed with German number rules, so "1,5" reads as 1.5 and
                    // "1.000" as 1000; spaces are stripped first. If parsing fails, the scale
                    // stays at 1.
                    if (!decimal.TryParse(array[4].Replace(" ", "") ?? "", style, culture, out scaleFactor))
                        scaleFactor = decimal.One;
                    string color = array[5] ?? "";
                    // A color already taken by an earlier entry is replaced by a random one, each
                    // channel 0 to 254.
                    if (usedColors.Contains(color))
                    {
                        var random = new Random();
                        color = Color.FromArgb(random.Next(255), random.Next(255), random.Next(255)).ToHtmlColor();
                    }
                    // The final color is recorded, so a later entry that repeats a random color is
                    // also recolored.
                    usedColors.Add(color);
                    var item = new PerformanceCounterDataProvider(ownerId, sampleCount, machine, className, objectKey, counter, color, interval, scaleFactor, userName, password);
                    bindingList.Add(item);
                }
                catch (Exception)
                {
                }
            }
            return bindingList;
        }
    }
}
