namespace App.ButtonPainting
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Windows name translation object (IADsNameTranslate), called late bound: Set stores a
    /// name in one format, Get reads it back in another.
    /// </summary>
    [ComImport, Guid("b1b272a3-3625-11d1-a3a4-00c04fb950dc"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    internal interface IKeyValueStore
    {
        void Set(int formatType, string value);

        string Get(int formatType);
    }
}
