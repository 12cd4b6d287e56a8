namespace ns6
{
    /// <summary>
    /// Every value has the top bit 0x80000000 set plus one lower bit; for example HighBit0 is
    /// 0x80000001.
    /// </summary>
    internal class HighBitFlags
    {
        /// <summary>
        /// The decimal literals equal the hex pattern, so 2147483649 is 0x80000001.
        /// </summary>
        public const uint HighBit0 = 2147483649;
        public const uint HighBit1 = 2147483650;
        public const uint HighBit10 = 0x80000400;
        public const uint HighBit11 = 0x80000800;
        public const uint HighBit12 = 0x80001000;
        public const uint HighBit13 = 0x80002000;
        public const uint HighBit14 = 0x80004000;
        public const uint HighBit15 = 0x80008000;
        public const uint HighBit16 = 0x80010000;
        public const uint HighBit17 = 0x80020000;
        public const uint HighBit18 = 0x80040000;
        public const uint HighBit19 = 0x80080000;
        public const uint HighBit2 = 2147483652;
        public const uint HighBit20 = 0x80100000;
        public const uint HighBit3 = 2147483656;
        public const uint HighBit4 = 2147483664;
        public const uint HighBit5 = 2147483680;
        public const uint HighBit6 = 2147483712;
        public const uint HighBit7 = 2147483776;
        public const uint HighBit8 = 2147483904;
        /// <summary>
        /// 2147484160 is 0x80000200, which places it between HighBit8 and HighBit10.
        /// </summary>
        public const uint HighBit9 = 2147484160;
    }
}
