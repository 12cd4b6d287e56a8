/*
 * Returns a task that yields the result, or default(T) if the timeout in milliseconds passes
 * first.
 */
using System.Threading.Tasks;

namespace UiHelpers {
    internal static class TaskTimeoutExtensions {

        public static Task<T> WaitWithTimeout<T>(this Task<T> task, int timeout) {
            // Wait blocks a worker thread, and a faulted task makes Wait throw, which faults the
            // returned task.
            return Task.Factory.StartNew(() => task.Wait(timeout) ? task.Result : default(T));
        }
    }
}
