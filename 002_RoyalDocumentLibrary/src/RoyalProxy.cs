namespace RoyalDocumentLibrary
{
    /// <summary>
    /// Values of the proxy settings of terminal connections (RoyalSSHConnection).
    /// </summary>
    public static class RoyalProxy
    {
        /// <summary>
        /// ProxyCredentialMode: where the proxy user name and password come from (0 uses none).
        /// </summary>
        public enum EnCredentialModes
        {
            CredentialPrompt = 1,
            CredentialCustom = 2,
            CredentialID = 3,
            CredentialNameVariable = 4
        }

        /// <summary>
        /// RemoteTitleQuery: the answer to a remote window title query.
        /// </summary>
        public enum EnRemoteTitleQuery
        {
            None = 0,
            EmptyString = 1,
            WindowTitle = 2
        }
    }
}
