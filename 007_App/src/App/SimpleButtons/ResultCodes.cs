namespace App.SimpleButtons
{
    internal class ResultCodes
    {
        public const int Zero = 0;
        public const int One = 1;
        /// <summary>
        /// -2147467263 is the signed form of 0x80004001, the standard E_NOTIMPL HRESULT.
        /// </summary>
        public const int NotImplemented = -2147467263;
    }
}
