/*
 * Carries a document request through the event hub: a DocumentAction, the RoyalDocument it
 * targets, a file name and a writable Cancel flag.
 */
using App.RemoteTunnels;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik.Events
{
	public class FileCommandEventArgs : EventHubEventArgs
	{

		private bool cancel;

		private DocumentAction command;

		private RoyalDocument document;

		private string fileName;

		public bool Cancel
		{
			get
			{
				return this.cancel;
			}
			set
			{
				this.cancel = value;
			}
		}

		public DocumentAction Command
		{
			get
			{
				return this.command;
			}
			set
			{
				this.command = value;
			}
		}

		public RoyalDocument Document
		{
			get
			{
				return this.document;
			}
			set
			{
				this.document = value;
			}
		}

		public string FileName
		{
			get
			{
				return this.fileName;
			}
			set
			{
				this.fileName = value;
			}
		}

		public FileCommandEventArgs()
		{
			// Document and FileName stay null until set, while Cancel starts false.
			this.Cancel = false;
		}
	}
}
