namespace UiHelpers
{
    /// <summary>
    /// The fields are declared out of numeric order, but each still holds one bit: Bit10 is 0x400,
    /// Bit11 is 0x800.
    /// </summary>
    internal class ExtendedBitFlags
    {
        public const uint Bit0 = 1;
        public const uint Bit1 = 2;
        public const uint Bit10 = 0x400;
        public const uint Bit11 = 0x800;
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
