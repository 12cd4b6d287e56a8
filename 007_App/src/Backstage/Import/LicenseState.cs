/*
 * Holds the licence type, the result of checking the key, the licensee and the key, and applies
 * the shareware limits by comparing counts from the shared EventHub store against fixed constants.
 * HasLicense requires both a Verified state and a type other than Unregistered, and the CanAdd
 * properties check it first, so the store counts only matter while the program is unlicensed.
 * CheckLicenseLimit can open the licence dialog and then reads the outcome from the hub's
 * LicenseInformation instance, not from this object. The remaining methods turn a state or a type
 * into localized text for display.
 */
using System.Linq;
using System.Windows.Forms;
using App.Dashboard;
using App.Dialogs;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using Resources;
using RoyalDocumentLibrary;

namespace Backstage.Import
{
	/// <summary>
	/// The program's licence. A new state is the unregistered "Free Shareware License": one
	/// document, 10 connections and 10 credentials.
	/// </summary>
	public class LicenseState
	{
		/// <summary>
		/// Every value except Unregistered counts toward HasLicense once the state is Verified;
		/// GetLicenseTypeName gives the 1-year and 3-year variants the same name.
		/// </summary>
		public enum LicenseType
		{
			Unregistered,
			Standard1Year,
			Standard3Years,
			SiteLicense1Year,
			SiteLicense3Years,
			GlobalLicense1Year,
			GlobalLicense3Years
		}

		/// <summary>
		/// The result of checking a key; None for no key.
		/// </summary>
		public enum LicenseStatus
		{
			None,
			Verified,
			NameMismatch,
			InvalidKey,
			blocked,
			OlderVersion,
			TrialExpired,
			MacOsKey
		}

		/// <summary>
		/// These limits serve two checks: the CanAdd properties use less-than, so with 9
		/// connections a tenth may be added but with 10 it may not, and IsSharewareLimitExceeded
		/// uses greater-than.
		/// </summary>
		private const int SharewareConnections = 10;

		private const int SharewareCredentials = 10;

		private const int SharewareDocuments = 1;

		/// <summary>
		/// Starts with empty strings rather than null; Type and State keep their default values
		/// Unregistered and None, so HasLicense is false.
		/// </summary>
		public LicenseState()
		{
			this.LicensedTo = string.Empty;
			this.LicenseKey = string.Empty;
		}

		public LicenseType Type { get; set; }

		public LicenseStatus State { get; set; }

		public string LicensedTo { get; set; }

		public string LicenseKey { get; set; }

		public int NumberOfLicenses { get; set; }

		public bool CanAddConnection
		{
			// A licence skips the store count entirely; without one, for example, 9 connections
			// give 9 < 10 and allow one more.
			get { return this.HasLicense() || EventHub.Hub.Store.GetConnectionCount() < SharewareConnections; }
		}

		public bool CanAddCredential
		{
			get { return this.HasLicense() || EventHub.Hub.Store.GetCredentialCount() < SharewareCredentials; }
		}

		public bool CanAddDocument
		{
			// Only user documents are counted, so an unlicensed user can add a document only while
			// none is open.
			get { return this.HasLicense() || UserDocumentCount < SharewareDocuments; }
		}

		/// <summary>
		/// More open documents, connections or credentials than the shareware limits allow.
		/// </summary>
		public bool IsSharewareLimitExceeded
		{
			get
			{
				// Does not consult HasLicense, and uses strict greater-than, so exactly 1
				// document, 10 connections and 10 credentials are not reported as exceeded.
				return UserDocumentCount > SharewareDocuments
					|| EventHub.Hub.Store.GetConnectionCount() > SharewareConnections
					|| EventHub.Hub.Store.GetCredentialCount() > SharewareCredentials;
			}
		}

		private static int UserDocumentCount
		{
			// Documents flagged IsApplicationDocument are left out of the count.
			get { return EventHub.Hub.Store.RoyalDocuments.Count(document => !document.IsApplicationDocument); }
		}

		public bool HasLicense()
		{
			// Both conditions are needed: a Verified state with type Unregistered still gives
			// false.
			return this.State == LicenseStatus.Verified && this.Type != LicenseType.Unregistered;
		}

		/// <summary>
		/// At a shareware limit: offers the licence dialog and tells whether the program is
		/// licensed afterwards.
		/// </summary>
		public bool CheckLicenseLimit()
		{
			// The dialog opens only if the user answers Yes; a No goes straight to the check
			// below.
			if (MessageBoxHelper.ShowMessageWithIcon(Localizer.Translate("This action exceeds the limits of the Shareware Mode (1 document, 10 connections, 10 credentials). Do you want to enter a license key now?"), Localizer.Translate("License"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				using (PropertyDialog dialog = DialogFactory.CreateLicenseDialog())
				{
					dialog.ShowDialog(Form.ActiveForm);
				}
			}
			// Reads the hub's shared licence, which the dialog may have changed, so the result can
			// differ from this instance's own HasLicense.
			return EventHub.Hub.LicenseInformation.HasLicense();
		}

		public void ShowLicenseLimitReached()
		{
			MessageBoxHelper.ShowMessageWithIcon(Localizer.Translate("The limit of the Shareware Mode is reached: only one document, 10 connections and 10 credentials can be used without a license."), Localizer.Translate("License"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		public string GetStatusMessage()
		{
			// None and InvalidKey both fall to the default text that the key is not valid.
			switch (this.State)
			{
				case LicenseStatus.Verified:
					return Localizer.Translate("Thank you for registering DradaVik!");
				case LicenseStatus.NameMismatch:
					return Localizer.Translate("The license key does not match the name it was licensed to.");
				case LicenseStatus.blocked:
					return Localizer.Translate("This license key has been blocked. Do you want to purchase a license?");
				case LicenseStatus.OlderVersion:
					return Localizer.Translate("This license key is for an older version. Do you want to renew your license?");
				case LicenseStatus.TrialExpired:
					return Localizer.Translate("The trial license has expired.");
				case LicenseStatus.MacOsKey:
					return Localizer.Translate("This license key is for another platform. Do you want to open the downloads page?");
				default:
					return Localizer.Translate("The license key is not valid.");
			}
		}

		public static string GetLicenseTypeName(LicenseType type)
		{
			switch (type)
			{
				case LicenseType.Standard1Year:
				case LicenseType.Standard3Years:
					return Localizer.Translate("Standard License");
				case LicenseType.SiteLicense1Year:
				case LicenseType.SiteLicense3Years:
					return Localizer.Translate("Site License");
				case LicenseType.GlobalLicense1Year:
				case LicenseType.GlobalLicense3Years:
					return Localizer.Translate("Global License");
				default:
					return Localizer.Translate("Free Shareware License");
			}
		}

		public static string GetLicenseCountText(LicenseType type, int numberOfLicenses)
		{
			// Example: Unregistered with 5 gives the translated "n/a"; Standard1Year with 5 gives
			// "5".
			return type == LicenseType.Unregistered ? Localizer.Translate("n/a") : numberOfLicenses.ToString();
		}
	}
}
