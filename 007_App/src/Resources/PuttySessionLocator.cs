/*
 * Reads the subkey names under the current user's sessions registry key and returns a new list
 * with one PuttySessionSettings per name on each read.
 */
using gallelia.DradaVik.Events;
using gallelia.DradaVik.PuttyLibrary;
using Microsoft.Win32;
using RoyalDocumentLibrary;
using System.Collections.Generic;

namespace Resources
{
    static class PuttySessionLocator
    {
        public static List<PuttySessionSettings> AllPuttySessionSettings
        {
            get 
            {
                List<PuttySessionSettings> settingses = new List<PuttySessionSettings>();
                RegistryKey sessionsKey = null;
                // Stays empty if opening or reading fails, so the loop below adds nothing.
                string[] strarr = new string[0]; 

                try
                {
                    sessionsKey = Registry.CurrentUser.OpenSubKey(PuttySessionSettings.REG_SESSIONS_KEY_WITHOUT_HIVE);

                    if (sessionsKey == null)
                    {
                       // A missing key is not an error and yields an empty list.
                       return settingses;
                    }

                    strarr = sessionsKey.GetSubKeyNames();
                }
                catch(System.Exception ex)
                {
                    // Errors are logged rather than rethrown, so callers receive an empty list.
                    EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application",ex.Message, string.Empty, ex);
                }
                finally
                {
                    // Runs on the early return too, closing the key before any settings are built.
                    if (sessionsKey != null)
                        sessionsKey.Close();
                }
                
                foreach (string sessionName in strarr)
                {
                    settingses.Add(new PuttySessionSettings(sessionName));
                }
                return settingses;
            }
        }
    }
}
