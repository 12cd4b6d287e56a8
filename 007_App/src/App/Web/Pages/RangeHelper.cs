namespace App.Web.Pages
{
    /// <summary>
    /// Checks a stored setting against the range its editor accepts.
    /// </summary>
    internal static class RangeHelper
    {
        /// <summary>
        /// Returns the value when it lies within min..max (inclusive), otherwise defaultValue.
        /// </summary>
        public static int Clamp(int value, int min, int max, int defaultValue)
        {
            if (value < min || value > max)
            {
                return defaultValue;
            }
            return value;
        }
    }
}
