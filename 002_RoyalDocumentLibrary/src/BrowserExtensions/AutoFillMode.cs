namespace RoyalPasswords.BrowserExtensions
{
    /// <summary>
    /// What an auto-fill mapping does with its element; 0..2 follow the type combo (Fill, Click,
    /// Focus). InputField and Submit are the importers' names for Fill and Click.
    /// </summary>
    public enum AutoFillMode
    {
        Disabled = -1,
        ReplaceValue = 0,
        Click = 1,
        Focus = 2,
        InputField = ReplaceValue,
        Submit = Click
    }
}
