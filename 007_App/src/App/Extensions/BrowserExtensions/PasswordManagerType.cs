namespace RoyalPasswords.BrowserExtensions
{
    /// <summary>
    /// The program a BrowserPluginServer answers for; it is named in every reply.
    /// </summary>
    public enum PasswordManagerType
    {
        DradaVik
    }
}
