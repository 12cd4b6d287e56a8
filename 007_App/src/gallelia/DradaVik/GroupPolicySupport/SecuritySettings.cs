/*
 * Collects the security restriction flags. Each flag starts as false and is replaced only by a
 * registry value under the Security category, because every flag is built with forcing turned off.
 * ToString reports only the three flags for password reveal and update checks, one per line. The
 * four document and credential flags are still resolved but are left out of that report.
 */
using RoyalDocumentLibrary;
using System.Text;

namespace gallelia.DradaVik.GroupPolicySupport
{
    public class SecuritySettings
    {
        public PolicySetting<bool> DoNotAllowCreateUnencryptedDocuments { get; set; }
        public PolicySetting<bool> DoNotAllowCredentialsinUnencryptedDocuments { get; set; }
        public PolicySetting<bool> DoNotAllowOpenUnencryptedDocuments { get; set; }
        public PolicySetting<bool> DoNotAllowStoreCredentialsInAppSettings { get; set; }
        public PolicySetting<bool> DoNotAllowRevealPasswords { get; set; }
        public PolicySetting<bool> DoNotAllowCheckForUpdates { get; set; }
        public PolicySetting<bool> DoNotAllowCheckForBetaUpdates { get; set; }


        /// <summary>
        /// There is no app-setting source here, so a flag ends up true only when a user or machine
        /// policy value converts to true.
        /// </summary>
        public SecuritySettings()
        {
            DoNotAllowCreateUnencryptedDocuments = new PolicySetting<bool>("Security", "DoNotAllowCreateUnencryptedDocuments", false, false);
            DoNotAllowCredentialsinUnencryptedDocuments = new PolicySetting<bool>("Security", "DoNotAllowCredentialsinUnencryptedDocuments", false, false);
            DoNotAllowOpenUnencryptedDocuments = new PolicySetting<bool>("Security", "DoNotAllowOpenUnencryptedDocuments", false, false);
            DoNotAllowStoreCredentialsInAppSettings = new PolicySetting<bool>("Security", "DoNotAllowStoreCredentialsInAppSettings", false, false);
            DoNotAllowRevealPasswords = new PolicySetting<bool>("Security", "DoNotAllowRevealPasswords", false, false);
            DoNotAllowCheckForUpdates = new PolicySetting<bool>("Security", "DoNotAllowCheckForUpdates", false, false);
            DoNotAllowCheckForBetaUpdates = new PolicySetting<bool>("Security", "DoNotAllowCheckForBetaUpdates", false, false);

        }

        public override string ToString()
        {
            // Unlike the log report, this report has no heading before its lines.
            System.Text.StringBuilder report = new StringBuilder();          
            report.AppendLine(DoNotAllowRevealPasswords.ToString());
            report.AppendLine(DoNotAllowCheckForUpdates.ToString());
            report.AppendLine(DoNotAllowCheckForBetaUpdates.ToString());
            return report.ToString();
        }
    }
}
