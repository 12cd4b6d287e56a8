/*
 * Resolves one setting to its effective value. It starts from the application value, then looks
 * for a value with the same name under the category's policy key, first in the current-user hive
 * and then in the local-machine hive. A later hit overwrites an earlier one, so machine policy
 * beats user policy, which beats the app value, and Origin records the winning source. Any read or
 * conversion failure is swallowed and leaves the previous value in place.
 */
using static gallelia.DradaVik.Events.EventHub;
using Microsoft.Win32;
using RoyalDocumentLibrary;
using System;
using System.Linq;
using System.Text;

namespace gallelia.DradaVik.GroupPolicySupport
{
    public class PolicySetting<T>
    {
        /// <summary>
        /// The category is appended directly, so category Logging maps to the key
        /// Software\Policies\gallelia\DradaVik\Logging in each hive.
        /// </summary>
        public const string RegistryBasePath = "Software\\Policies\\gallelia\\DradaVik\\";

        public string Category { get; set; }
        public string Name { get; set; }
        public T Value { get; set; }
        public PolicyOrigins Origin { get; set; }

        public PolicySetting(string category, string name, T appSettingValue, bool ForceApplicationSetting = false)
        {
            Category = category;
            Name = name;
            Value = appSettingValue;
            Origin = PolicyOrigins.ApplicationSetting;

            // Forcing skips both hive lookups, so the object keeps the app value with Origin
            // ApplicationSetting.
            if(ForceApplicationSetting)
            {
                return;
            }

            //User Policy
            try
            {
                using (RegistryKey GroupPolicyBase = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryBasePath+category))
                {
                    if (GroupPolicyBase != null)
                    {
                        if (GroupPolicyBase.GetValue(name) != null)
                        {
                            // Convert.ChangeType turns the stored registry object into T; for
                            // example, a DWORD of 1 read for a bool becomes true. A value that
                            // cannot be converted throws, and the catch keeps the earlier value
                            // and origin.
                            Value = (T)Convert.ChangeType(GroupPolicyBase.GetValue(name), typeof(T));
                            Origin = PolicyOrigins.UserPolicy;
                        }
                    }
                }
            }
            catch { }


            //Machine Policy
            try
            {
                using (RegistryKey GroupPolicyBase = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegistryBasePath + category))
                {

                    if (GroupPolicyBase != null)
                    {
                        if (GroupPolicyBase.GetValue(name) != null)
                        {
                            Value = (T)Convert.ChangeType(GroupPolicyBase.GetValue(name), typeof(T));
                            Origin = PolicyOrigins.MachinePolicy;
                        }
                    }
                }
            }
            catch { }
        }


        public override string ToString()
        {
            System.Text.StringBuilder report = new StringBuilder("PolicySetting ");
            report.Append(Name);
            report.Append(" from category ");
            report.Append(Category);
            report.Append(": ");
            // Appends nothing if Value is null, as a string setting can be.
            report.Append(Value);
            report.Append(" (Origin: ");
            report.Append(Origin == PolicyOrigins.ApplicationSetting ? "Application Setting" : Origin == PolicyOrigins.UserPolicy ? "User Policy" : "Machine Policy");
            report.Append(").");
            return report.ToString();
        }
    }
}
