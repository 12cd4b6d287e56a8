/*
 * Fetches display rows for a context object either synchronously or on a BackgroundWorker, and
 * reports the result of the background run through the DataRetrieved event. Subclasses supply the
 * objects by overriding GetRoyalObjectList, or replace row building by overriding GetDisplayRows
 * or DoWork. DoWork catches exceptions and returns them as its result, so both paths receive
 * either a data object or an Exception. Retrieve rethrows the exception, while RetrieveAsync
 * passes the result to WorkCompleted, which packs it into event args together with the current
 * FilterObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RoyalDocumentLibrary
{
	/// <summary>
	/// Result payload holding rows, an arbitrary alternate payload, or both; each constructor
	/// leaves the member it does not take as null.
	/// </summary>
	public class RoyalObjectDashboardItemRetrieverData
	{
		public List<DisplayRow> DisplayRows { get; set; }
		public object AlternateData { get; set; }

		public RoyalObjectDashboardItemRetrieverData()
		{
			DisplayRows = null;
			AlternateData = null;
		}

		public RoyalObjectDashboardItemRetrieverData(List<DisplayRow> displayRows)
		{
			DisplayRows = displayRows;
		}

		public RoyalObjectDashboardItemRetrieverData(object alternateData)
		{
			AlternateData = alternateData;
		}

		public RoyalObjectDashboardItemRetrieverData(List<DisplayRow> displayRows, object alternateData)
		{
			DisplayRows = displayRows;
			AlternateData = alternateData;
		}
	}

	public class RoyalObjectDashboardItemRetrieverEventArgs : EventArgs
	{
		public RoyalObjectDashboardItemRetrieverData Data { get; set; }
		public Exception Error { get; set; }
		public RoyalBase FilterObject { get; set; }

		public RoyalObjectDashboardItemRetrieverEventArgs()
		{
			Data = null;
			Error = null;
		}

		public RoyalObjectDashboardItemRetrieverEventArgs(RoyalObjectDashboardItemRetrieverData data)
		{
			Data = data;
			Error = null;
		}

		public RoyalObjectDashboardItemRetrieverEventArgs(Exception error)
		{
			Data = null;
			Error = error;
		}
	}

	public abstract class RoyalObjectDashboardItemRetrieverBase : IDisposable
	{
		/// <summary>
		/// Starts with an empty delegate, so raising it with no subscribers does not throw.
		/// </summary>
		public event EventHandler<RoyalObjectDashboardItemRetrieverEventArgs> DataRetrieved = delegate { };
		private BackgroundWorker m_bgw;

		public RoyalBase ContextObject { get; private set; }
		public RoyalBase FilterObject { get; set; }
		public bool IsBusy { get; private set; }

		protected RoyalObjectDashboardItemRetrieverBase(RoyalBase contextObject)

		{
			ContextObject = contextObject;
		}

		public void RetrieveAsync()
		{
			// The previous worker is unhooked before it is disposed, so a completion from an
			// earlier run no longer reaches this object's handler or raises DataRetrieved.
			CleanupBackgroundWorker();
			m_bgw = new BackgroundWorker();
			m_bgw.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
			m_bgw.DoWork += BackgroundWorker_DoWork;
			m_bgw.RunWorkerAsync();
		}

		public RoyalObjectDashboardItemRetrieverData Retrieve()
		{
			var result = DoWork();

			// The result is either an Exception caught by DoWork or a data object; anything else
			// makes both casts null, and null is returned.
			var Error = result as Exception;
			var Data = result as RoyalObjectDashboardItemRetrieverData;

			if (Error != null)
				throw Error;
			return Data;
		}

		private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			IsBusy = true;
			e.Result = DoWork();
		}

		private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// FilterObject is read at completion time, not when the run started, so changing it
			// during a run changes what listeners receive.
			var eventArgs = WorkCompleted(e.Result);
			if (DataRetrieved != null) DataRetrieved(this, eventArgs);

			IsBusy = false;
		}

		#region Methods to overrride
		protected virtual RoyalObjectDashboardItemRetrieverEventArgs WorkCompleted(object result)
		{
			var Data = result as RoyalObjectDashboardItemRetrieverData;
			var Error = result as Exception;

			return new RoyalObjectDashboardItemRetrieverEventArgs
			{
				Data = Data,
				Error = Error,
				FilterObject = FilterObject
			};
		}

		protected virtual object DoWork()
		{
			try
			{
				return new RoyalObjectDashboardItemRetrieverData(GetDisplayRows(ContextObject));
			}
			catch (Exception ex)
			{
				return ex;
			}
		}

		protected virtual List<DisplayRow> GetDisplayRows(RoyalBase contextObject)
		{
			var royalObjects = GetRoyalObjectList(contextObject);

			var displayRows = new List<DisplayRow>();
			foreach (var obj in royalObjects)
			{
				displayRows.Add(obj.GetDisplayRow());
			}

			return displayRows;
		}

		/// <summary>
		/// The default yields no objects, so a retriever that overrides nothing produces an empty
		/// row list.
		/// </summary>
		protected virtual IEnumerable<RoyalBase> GetRoyalObjectList(RoyalBase contextObject)
		{
			return new List<RoyalBase>();
		}
		#endregion

		private void CleanupBackgroundWorker()
		{
			if (m_bgw != null)
			{
				var bgw = m_bgw;
				bgw.RunWorkerCompleted -= BackgroundWorker_RunWorkerCompleted;
				bgw.DoWork -= BackgroundWorker_DoWork;
				bgw.Dispose();
			}
		}

		public void Dispose()
		{
			CleanupBackgroundWorker();
			ContextObject = null;
		}
	}
}
