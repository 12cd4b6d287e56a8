namespace gallelia.DradaVik.Controls
{
    /// <summary>
    /// Values of a Yes/No/Ask option such as Options.AllowFormGlass, in the order of its combo
    /// box (Disabled, Enabled, Automatic).
    /// </summary>
    internal static class YesNoAskType
    {
        public const int No = 0;
    }
}
