namespace App.ExternalApp.Pages
{
    using global::Resources;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// These are Win32 imports for reading global memory handles and releasing storage mediums
    /// taken from a data object.
    /// </summary>
    internal class NativeMethods
    {
        [DllImport("Kernel32.dll")]
        public static extern IntPtr GlobalLock(IntPtr hMem);
        [DllImport("Kernel32.dll")]
        public static extern bool GlobalUnlock(IntPtr hMem);
        /// <summary>
        /// A medium obtained from a data object must be released once it has been read, or its
        /// handle stays allocated.
        /// </summary>
        [DllImport("Ole32.dll")]
        public static extern void ReleaseStgMedium(ref VariantHolder medium);
    }
}
