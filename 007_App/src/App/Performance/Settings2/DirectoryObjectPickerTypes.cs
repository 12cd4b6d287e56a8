/*
 * Declares the flag sets, the native initialization block, and the COM interface and class for the
 * Windows directory object picker. An ObjectPickerComObject instance can be cast to IObjectPicker,
 * set up through Initialize with a PickerInitParams, and shown with InvokeDialog, which returns
 * the chosen objects as an IDataObjectNative.
 */
using System;
using System.Runtime.InteropServices;
using App.Web.Pages;

namespace App.Performance.Settings2
{
    /// <summary>
    /// The kinds of directory objects the picker offers.
    /// </summary>
    [Flags]
    public enum ObjectTypeFlags
    {
        None = 0,
        Users = 1,
        Groups = 2,
        Computers = 4,
        Contacts = 8,
        BuiltInGroups = 16,
        WellKnownPrincipals = 32,
        /// <summary>
        /// All is 63, every bit from Users (1) through WellKnownPrincipals (32).
        /// </summary>
        All = Users | Groups | Computers | Contacts | BuiltInGroups | WellKnownPrincipals
    }

    /// <summary>
    /// The places the picker searches.
    /// </summary>
    [Flags]
    public enum LocationFlags
    {
        None = 0,
        LocalComputer = 1,
        JoinedDomain = 2,
        EnterpriseDomain = 4,
        GlobalCatalog = 8,
        ExternalDomain = 16,
        Workgroup = 32,
        UserEntered = 64,
        /// <summary>
        /// All is 127, every bit from LocalComputer (1) through UserEntered (64).
        /// </summary>
        All = LocalComputer | JoinedDomain | EnterpriseDomain | GlobalCatalog | ExternalDomain | Workgroup | UserEntered
    }

    /// <summary>
    /// The native DSOP_INIT_INFO block handed to IDsObjectPicker.Initialize.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct PickerInitParams
    {
        /// <summary>
        /// Field order and types must match the native block exactly, and Size holds this struct's
        /// byte size.
        /// </summary>
        public uint Size;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string TargetComputer;
        public uint ScopeInfoCount;
        /// <summary>
        /// Points to ScopeInfoCount native entries, which the caller allocates and keeps alive
        /// through Initialize.
        /// </summary>
        public IntPtr ScopeInfos;
        public uint Options;
        public uint AttributeCount;
        public IntPtr Attributes;
    }

    /// <summary>
    /// The Windows directory object picker (IDsObjectPicker).
    /// </summary>
    [ComImport, Guid("0c87e64e-3b7a-11d2-b9e0-00c04fd8dbf7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IObjectPicker
    {
        /// <summary>
        /// Methods are listed in vtable order, so reordering them calls the wrong native function.
        /// PreserveSig returns the HRESULT instead of throwing, so the caller must check it.
        /// </summary>
        [PreserveSig]
        int Initialize(ref PickerInitParams initInfo);

        [PreserveSig]
        int InvokeDialog(IntPtr hwndParent, out IDataObjectNative selection);
    }

    [ComImport, Guid("17d6ccd8-3b7b-11d2-b9e0-00c04fd8dbf7")]
    internal class ObjectPickerComObject
    {
    }
}
