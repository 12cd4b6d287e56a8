using System;
using System.Threading.Tasks;

namespace gallelia.DradaVik.Plugins.Performance
{
	/// <summary>
	/// Runs a function and waits at most the given time for its result.
	/// </summary>
	public static class TimedRunner<T>
	{
		/// <summary>
		/// Throws a TimeoutException when the function has not finished in time.
		/// </summary>
		public static T Run(TimeSpan timeout, Func<T> function)
		{
			var task = Task.Factory.StartNew(function);
			if (!task.Wait(timeout))
			{
				throw new TimeoutException(string.Format("The operation did not finish within {0} ms.", (int)timeout.TotalMilliseconds));
			}
			return task.Result;
		}
	}
}
