/*
 * Carries the data for the library's events: the object acted on, progress counters, cancellation,
 * password prompt details and the raw file being loaded. The store, folder and document properties
 * fall back to values derived from RoyalObject when they are not set. VerifyPassword checks a
 * password against the document if there is one. Otherwise it opens FileContent as a secure
 * container and keeps the result in ContainerConfig for the loader. A password that passes is
 * stored in SelectedPassword.
 */
using System;
using System.Collections.Generic;

namespace RoyalDocumentLibrary
{
	public class RoyalEventArgs : EventArgs
	{
		private RoyalStore _royalStore;
		private RoyalFolder _royalFolder;
		private RoyalDocument _royalDocument;

		public RoyalStore RoyalStore
		{
			// Falls back to RoyalObject.Store; with both unset, reading this throws.
			get { return _royalStore == null ? this.RoyalObject.Store : _royalStore; }
			set { _royalStore = value; }
		}

		public RoyalFolder RoyalFolder
		{
			// Falls back to RoyalObject's parent; with both unset, reading this throws.
			get { return (this._royalFolder == null) ? this.RoyalObject.GetParent() : this._royalFolder; }
			set { this._royalFolder = value; }
		}

		public RoyalDocument RoyalDocument
		{
			// Unlike the store and folder properties, this one checks RoyalObject, so it returns
			// null when neither is set.
			get { return (this._royalDocument == null && this.RoyalObject != null) ? this.RoyalObject.GetDocument() : this._royalDocument; }
			set { this._royalDocument = value; }
		}

		public RoyalBase RoyalObject { get; set; }
		public List<RoyalBase> RoyalObjects { get; set; }
		public bool AppCloseReason { get; set; }
		public bool Cancel { get; set; }
		public string Command { get; set; }
		public bool CrossDocumentMove { get; set; }
		public int ObjectCount { get; set; }
		public ProgressStates ProgressState { get; set; }
		public ProgressTypes ProgressType { get; set; }
		public int Progress { get; set; }

		#region Password related Event Handler Properties 
		
		public string DecryptedValue { get; set; }
		public string EncryptedValue { get; set; }
		public List<Guid> CredentialIDs { get; set; }
		public PromptReasons PromptReason { get; set; }
		public Guid SelectedCredential { get; set; }
		public string SelectedUsername { get; set; }
		public string SelectedPassword { get; set; }
		#endregion

		#region Document related Event Handler Properties 

		public Exception LastException { get; set; }
		public string FileName { get; set; }
		public byte[] FileContent { get; set; }
		/// <summary>
		/// Holds a DocumentEncryptionModes value cast to int, set by the file loader.
		/// </summary>
		public int DocumentEncryptionMode { get; set; }
		/// <summary>
		/// Filled by VerifyPassword when it opens FileContent successfully.
		/// </summary>
		internal SecureContainerConfiguration ContainerConfig { get; set; }
		public bool AllowPasswordForReuse { get; set; }
		public bool IsAddOperation { get; set; }
		public bool IsLockdownPasswordPrompt { get; set; }

		#endregion

		#region Constructor

		public RoyalEventArgs(RoyalBase royalObject)
		{
			this.RoyalObject = royalObject;
			this.Cancel = false;
			this.Command = string.Empty;
			this.FileName = string.Empty;
			this.AppCloseReason = false;
			this.AllowPasswordForReuse = true;
		}

		/// <summary>
		/// Unlike the first constructor, this one leaves FileName null.
		/// </summary>
		public RoyalEventArgs(RoyalBase royalObject, string command)
		{
			this.RoyalObject = royalObject;
			this.Cancel = false;
			this.Command = command;
			this.AppCloseReason = false;
			this.AllowPasswordForReuse = true;
		}

		/// <summary>
		/// Command and FileName stay null here.
		/// </summary>
		public RoyalEventArgs(RoyalBase royalObject, int objectCount, int progress)
		{
			this.RoyalObject = royalObject;
			this.ObjectCount = objectCount;
			this.Progress = progress;
			this.Cancel = false;
			this.AllowPasswordForReuse = true;
		}

		#endregion

		#region Public Methods

		public bool VerifyPassword(string password)
		{
			bool valid = false;

			if (RoyalDocument != null)
			{
				valid = RoyalDocument.VerifyPassword(password);
			}
			else
			{
				try
				{
					// Opening the container with the password is the check itself. Any exception
					// counts as a wrong password and is kept in LastException.
					ContainerConfig = RoyalStore.SecurityInterface.GetSecureContainerFromRawData(FileContent, password);
					valid = true;
				}
				catch (Exception ex)
				{
					LastException = ex;
					valid = false;
				}
			}

			// A failed attempt leaves the earlier SelectedPassword unchanged.
			if (valid)
			{
				this.SelectedPassword = password;
			}

			return valid;
		}

		public bool VerifyLockdownPassword(string password)
		{
			bool valid = false;

			// With no document, this always returns false.
			if (RoyalDocument != null)
			{
				valid = RoyalDocument.VerifyLockdownPassword(password);
			}

			return valid;
		}

		#endregion
	}
}
