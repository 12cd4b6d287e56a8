/*
 * Exposes the client's drives as IMsRdpDrive objects looked up by unsigned index, together with a
 * drive count and a rescan method. Being IUnknown-based, it binds by vtable order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSTSCLib
{
    [Guid("7FF17599-DA2C-4677-AD35-F60C04FE1585")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeIdentifier]
    [ComImport]
    public interface IMsRdpDriveCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RescanDrives(bool vboolDynRedir);

        /// <summary>
        /// IndexerName makes this indexer appear as DriveByIndex in metadata, while C# callers
        /// still write collection[index].
        /// </summary>
        [IndexerName("DriveByIndex")]
        [DispId(231)]
        IMsRdpDrive this[[In] uint index]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(233)]
        uint DriveCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
    }
}
