namespace App.Extensions
{
    /// <summary>
    /// These are single-bit masks, each value double the one before, so they can be combined with
    /// bitwise OR.
    /// </summary>
    internal class BitFlags
    {
        public const uint Bit0 = 1;
        public const uint Bit1 = 2;
        public const uint Bit2 = 4;
        public const uint Bit3 = 8;
        public const uint Bit4 = 0x10;
        public const uint Bit5 = 0x20;
        public const uint Bit6 = 0x40;
        public const uint Bit7 = 0x80;
        public const uint Bit8 = 0x100;
        public const uint Bit9 = 0x200;
    }
}
