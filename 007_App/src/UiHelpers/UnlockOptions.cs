/*
 * Plain holder for unlock choices: flags for master password, key file and Windows user account,
 * plus remembered previous values for the first two; every setter stores its value without checks,
 * null included.
 */
namespace UiHelpers
{
	internal class UnlockOptions
	{
		private bool masterPasswordEnabled;

		/// <summary>
		/// Kept apart from the enabled flag, so setting the flag to false leaves the remembered
		/// value in place.
		/// </summary>
		private string previousMasterPassword;

		private bool keyFileEnabled;

		private string previousKeyFile;

		private bool windowsUserAccountEnabled;

		public bool MasterPasswardEnabled
		{
			get
			{
				return this.masterPasswordEnabled;
			}
			set
			{
				this.masterPasswordEnabled = value;
			}
		}

		public string PreviousMasterPassword
		{
			get
			{
				return this.previousMasterPassword;
			}
			set
			{
				this.previousMasterPassword = value;
			}
		}

		public bool KeyFileEnabled
		{
			get
			{
				return this.keyFileEnabled;
			}
			set
			{
				this.keyFileEnabled = value;
			}
		}

		public string PreviousKeyFile
		{
			get
			{
				return this.previousKeyFile;
			}
			set
			{
				this.previousKeyFile = value;
			}
		}

		public bool WindowsUserAccountEnabled
		{
			get
			{
				return this.windowsUserAccountEnabled;
			}
			set
			{
				this.windowsUserAccountEnabled = value;
			}
		}
	}
}
