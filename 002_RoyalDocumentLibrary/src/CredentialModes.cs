namespace RoyalDocumentLibrary
{
    /// <summary>
    /// CredentialMode values of connections, folders and command tasks.
    /// </summary>
    public static class CredentialModes
    {
        public const int ManualEntry = 2;
        public const int Custom = 2;
        public const int ByID = 3;
        public const int CredentialId = 3;
        public const int ByName = 4;
        public const int CredentialName = 4;
    }

    /// <summary>
    /// RoyalServerCredentialMode values of management endpoints.
    /// </summary>
    public static class RoyalServerCredentialModes
    {
        public const int ManualEntry = 2;
        public const int ByID = 3;
        public const int ByName = 4;
    }

    /// <summary>
    /// CredentialMode values of key sequence tasks.
    /// </summary>
    public static class KeySequenceCredentialModes
    {
        public const int UseSpecifiedUsername = 1;
        public const int ById = 2;
        public const int ByName = 3;
    }

    /// <summary>
    /// CredentialMode values a template connection hands on to an ad-hoc connection.
    /// </summary>
    public static class RoyalCredentialModes
    {
        public const int Empty = 0;
        public const int FromParent = 1;
        public const int Fixed = 2;
        public const int Linked = 3;
        public const int Manual = 4;
    }
}
