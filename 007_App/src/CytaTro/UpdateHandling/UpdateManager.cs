using System;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using CytaTro.Utils;

namespace CytaTro.UpdateHandling
{
	/// <summary>
	/// Checks the update server's version information (an XML RoyalVersionInfo at a URL taken from
	/// the settings) and downloads the installer of a newer version in the background.
	/// </summary>
	public class UpdateManager
	{
		/// <summary>
		/// The downloaded installer, in the temporary folder; msiexec runs it when the program
		/// closes.
		/// </summary>
		private static readonly string InstallerPath = Path.Combine(Path.GetTempPath(), "DradaVikSetup.msi");

		public event EventHandler<UpdateEventArgs> UpdateAvailable = delegate { };

		public event EventHandler<UpdateEventArgs> UpdateNotAvailable = delegate { };

		public event EventHandler<UpdateEventArgs> UpdateCheckFailed = delegate { };

		public event EventHandler<UpdateEventArgs> UpdateDownloadStarted = delegate { };

		public event EventHandler<UpdateEventArgs> UpdateDownloadProgress = delegate { };

		public event EventHandler<UpdateEventArgs> UpdateDownloadCompleted = delegate { };

		/// <summary>
		/// The download ended without an installer: failed (LastException set) or cancelled.
		/// </summary>
		public event EventHandler<UpdateEventArgs> UpdateDownloadFinished = delegate { };

		public UpdateManager()
		{
			this.DownloadProgress = -1;
		}

		public string VersionInfoReleaseDownloadUrl { get; set; }

		public string VersionInfoBetaDownloadUrl { get; set; }

		/// <summary>
		/// The version information of the last successful check; null before or without one.
		/// </summary>
		public RoyalVersionInfo VersionInfo { get; set; }

		public bool UpdateDialogIsOpen { get; set; }

		/// <summary>
		/// -1 while no download runs, else 0 to 100; 100 once the installer is saved.
		/// </summary>
		public int DownloadProgress { get; private set; }

		/// <summary>
		/// The running installer download; null when none runs or its installer was used.
		/// </summary>
		public ManagedHttpDataLoader CurrentDownload { get; set; }

		public string CurrentDownloadedFile { get; private set; }

		/// <summary>
		/// Downloads the release (or, with allowBetas, the beta) version information. A version
		/// newer than this program (or, without compareWithAssemblyVersion, any version) that is
		/// not versionToSkip raises UpdateAvailable; an explicit check also reports a skipped
		/// version, and UpdateNotAvailable when there is nothing newer.
		/// </summary>
		public void CheckForUpdate(bool explicitCall, bool allowBetas, long versionToSkip, WebProxy proxy, bool compareWithAssemblyVersion)
		{
			if (proxy != null)
			{
				WebRequest.DefaultWebProxy = proxy;
			}
			ManagedHttpDataLoader loader = new ManagedHttpDataLoader(allowBetas ? this.VersionInfoBetaDownloadUrl : this.VersionInfoReleaseDownloadUrl);
			loader.DownloadFinished += delegate (object sender, bool cancelled, Exception error, byte[] data)
			{
				loader.Dispose();
				RoyalVersionInfo versionInfo;
				try
				{
					if (error != null || cancelled)
					{
						throw error ?? new OperationCanceledException();
					}
					using (MemoryStream stream = new MemoryStream(data))
					{
						versionInfo = (RoyalVersionInfo)new XmlSerializer(typeof(RoyalVersionInfo)).Deserialize(stream);
					}
				}
				catch (Exception ex)
				{
					this.UpdateCheckFailed(this, new UpdateEventArgs { VersionInfo = new RoyalVersionInfo { LastException = ex } });
					return;
				}
				this.VersionInfo = versionInfo;
				long available = RoyalVersionInfo.GetFullAssemblyVersion(RoyalVersionInfo.GetAvailableVersionString(versionInfo));
				long running = compareWithAssemblyVersion ? RoyalVersionInfo.GetFullAssemblyVersion(RoyalVersionInfo.GetAssemblyVersionString()) : 0;
				if (available > running && (explicitCall || available != versionToSkip))
				{
					this.UpdateAvailable(this, new UpdateEventArgs { VersionInfo = versionInfo });
				}
				else if (explicitCall)
				{
					this.UpdateNotAvailable(this, new UpdateEventArgs { VersionInfo = versionInfo });
				}
			};
			loader.Download();
		}

		/// <summary>
		/// Downloads the installer of versionInfo to the temporary folder.
		/// </summary>
		public void StartUpdateDownload(RoyalVersionInfo versionInfo)
		{
			ManagedHttpDataLoader loader = new ManagedHttpDataLoader(versionInfo.DownloadURL);
			this.CurrentDownload = loader;
			this.DownloadProgress = 0;
			loader.ProgressChanged += delegate (object sender, int progressPercentage)
			{
				// 100 is kept for the saved installer.
				this.DownloadProgress = Math.Min(progressPercentage, 99);
				this.UpdateDownloadProgress(this, new UpdateEventArgs { VersionInfo = versionInfo });
			};
			loader.DownloadFinished += delegate (object sender, bool cancelled, Exception error, byte[] data)
			{
				loader.Dispose();
				if (error == null && !cancelled)
				{
					try
					{
						File.WriteAllBytes(InstallerPath, data);
						this.CurrentDownloadedFile = InstallerPath;
						this.DownloadProgress = 100;
						this.UpdateDownloadCompleted(this, new UpdateEventArgs { VersionInfo = versionInfo });
						return;
					}
					catch (Exception ex)
					{
						error = ex;
					}
				}
				versionInfo.LastException = error;
				this.DownloadProgress = -1;
				this.CurrentDownload = null;
				this.UpdateDownloadFinished(this, new UpdateEventArgs { VersionInfo = versionInfo });
			};
			this.UpdateDownloadStarted(this, new UpdateEventArgs { VersionInfo = versionInfo });
			loader.Download();
		}

		public void CancelUpdateDownload()
		{
			if (this.CurrentDownload != null)
			{
				this.CurrentDownload.Cancel();
			}
		}

		/// <summary>
		/// Removes an installer left from an earlier update; one still in use is left alone.
		/// </summary>
		public void CleanupDradaVikInstaller()
		{
			try
			{
				if (File.Exists(InstallerPath))
				{
					File.Delete(InstallerPath);
				}
			}
			catch (IOException)
			{
			}
			catch (UnauthorizedAccessException)
			{
			}
		}
	}
}
