namespace gallelia.DradaVik.Enumerations
{
    /// <summary>
    /// Values of PrireVeletting.CloseTabActivationMode (an int), in the order of the options
    /// page's "closing tabs" list: which tab is selected after a tab is closed.
    /// </summary>
    public static class CloseTabActivationModes
    {
        public const int Dashboard = 0;
        public const int LeftIfAny = 1;
        public const int RightIfAny = 2;
    }
}
