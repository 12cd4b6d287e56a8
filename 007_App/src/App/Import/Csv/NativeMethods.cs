/*
 * Declares the advapi32 and kernel32 calls and constants needed to log a user on, copy the
 * resulting token for impersonation and close the token handles.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Import.Csv
{
    /// <summary>
    /// Win32 logon and token functions used by the Impersonator.
    /// </summary>
    internal static class NativeMethods
    {
        public enum LogonType
        {
            LOGON32_LOGON_INTERACTIVE = 2
        }

        public enum LogonProvider
        {
            LOGON32_PROVIDER_DEFAULT = 0
        }

        public enum ImpersonationLevel
        {
            SecurityImpersonation = 2
        }

        /// <summary>
        /// SetLastError lets a false return be explained through Marshal.GetLastWin32Error. Each
        /// token returned here or by DuplicateToken is a handle that must be passed to CloseHandle.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, LogonType dwLogonType, LogonProvider dwLogonProvider, out IntPtr phToken);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool DuplicateToken(IntPtr existingTokenHandle, ImpersonationLevel impersonationLevel, out IntPtr duplicateTokenHandle);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr handle);
    }
}
