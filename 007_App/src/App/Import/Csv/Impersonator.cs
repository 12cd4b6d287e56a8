/*
 * Runs a caller-supplied delegate under the Windows identity of another account. The credentials
 * are checked for emptiness, the account is logged on through the native LogonUser call, its token
 * is duplicated, and a WindowsIdentity built from the copy is impersonated while the delegate
 * runs. Both native handles are released in nested finally blocks, whether the delegate succeeds
 * or throws.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;
using App.ObjectMetadata;

namespace App.Import.Csv
{
    class Impersonator
    {
        public void RunImpersonated(System.Action action, string username, string domain, string password)
        {
            // Empty usernames and passwords are rejected before any native call is made. A null
            // username, password or domain throws a NullReferenceException at the Length checks
            // instead.
            if (username.Length == 0)
            {
                throw new System.Exception("Cannot impersonate, no username set.");
            }

            if (password.Length == 0)
            {
                throw new System.Exception("Cannot impersonate, no password set.");
            }

            IntPtr logonUserHandle;
            // An empty domain is passed to LogonUser as null rather than as an empty string.
            if (!NativeMethods.LogonUser(username, domain.Length == 0 ? null : domain, password, NativeMethods.LogonType.LOGON32_LOGON_INTERACTIVE, NativeMethods.LogonProvider.LOGON32_PROVIDER_DEFAULT, out logonUserHandle))
            {
                // If logon on as windows user fails it's maybe because a local machine-wide user is used.
                if (domain.Length == 0)
                {
                    // When no domain was given, a failed first logon is retried with "." as the
                    // domain, which makes LogonUser check only the local account database. A
                    // second failure raises the native error code.
                    if (!NativeMethods.LogonUser(username, ".", password, NativeMethods.LogonType.LOGON32_LOGON_INTERACTIVE, NativeMethods.LogonProvider.LOGON32_PROVIDER_DEFAULT, out logonUserHandle))
                    {
                        throw new Win32Exception(Marshal.GetLastWin32Error());
                    }
                }
                else
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }
            }

            // The outer try guarantees that the logon handle is closed even if duplication or the
            // delegate throws.
            try
            {
                IntPtr primaryUserHandle;
                if (!NativeMethods.DuplicateToken(logonUserHandle, NativeMethods.ImpersonationLevel.SecurityImpersonation, out primaryUserHandle))
                {
                    // The parameterless Win32Exception reads the last Win32 error by itself.
                    throw new Win32Exception();
                }
                try
                {
                    // The thread runs under the other identity only inside this block. If the
                    // action throws, disposing the context still reverts the thread to its own
                    // identity.
                    using (WindowsImpersonationContext windowsImpersonationContext = new WindowsIdentity(primaryUserHandle).Impersonate())
                    {
                        action();
                        windowsImpersonationContext.Undo();
                    }
                }
                finally
                {
                    if (primaryUserHandle != IntPtr.Zero)
                    {
                        NativeMethods.CloseHandle(primaryUserHandle);
                    }
                }
            }
            finally
            {
                if (logonUserHandle != IntPtr.Zero)
                {
                    NativeMethods.CloseHandle(logonUserHandle);
                }
            }
        }
    }
}
