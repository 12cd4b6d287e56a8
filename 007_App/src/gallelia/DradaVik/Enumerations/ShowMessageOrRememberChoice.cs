namespace gallelia.DradaVik.Enumerations
{
    /// <summary>
    /// Values of PrireVeletting.ConnectAllInFolderBehavior (an int), in the order of the options
    /// page's list: ask each time, or the remembered answer to "include sub-folders?".
    /// </summary>
    public static class ShowMessageOrRememberChoice
    {
        public const int ShowMessage = 0;
        public const int RememberChoice_Yes = 1;
        public const int RememberChoice_No = 2;
    }
}
