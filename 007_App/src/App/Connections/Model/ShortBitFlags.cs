namespace App.Connections.Model
{
    /// <summary>
    /// This holds only the two lowest bit masks, 1 and 2.
    /// </summary>
    internal class ShortBitFlags
    {
        public const uint Bit0 = 1;
        public const uint Bit1 = 2;
    }
}
