namespace App.ExternalApp.Pages
{
    /// <summary>
    /// The string hash the compiler uses for a switch on strings (32-bit FNV-1a); the terminal
    /// client's command switch compares against its values.
    /// </summary>
    internal static class StringHasher
    {
        public static uint ComputeStringHash(string text)
        {
            uint hash = 2166136261u;
            if (text != null)
            {
                foreach (char c in text)
                {
                    hash = (c ^ hash) * 16777619u;
                }
            }
            return hash;
        }
    }
}
