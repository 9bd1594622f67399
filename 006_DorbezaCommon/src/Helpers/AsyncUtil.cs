using System;
using System.Threading;
using System.Threading.Tasks;

#pragma warning disable CS8625
#pragma warning disable CS8603 

namespace Dorbeza.Common.Helpers
{
    /// <summary>
    /// Because asynchronous code is often unreadable, this class contains a series of static methods that allow to execute asynchronous tasks
    /// </summary>
	public static class AsyncUtil
    {
        /// <summary>
        /// Tasks run on the thread pool with the default scheduler, so awaits inside them do not
        /// resume on the caller's synchronization context, avoiding the deadlock of blocking on
        /// such a context.
        /// </summary>
        private static readonly TaskFactory _taskFactory = new(CancellationToken.None,
            TaskCreationOptions.None,
            TaskContinuationOptions.None,
            TaskScheduler.Default);

        /// <summary>
        /// Executes an asynchronous task synchronously.
        /// </summary>
        /// <param name="task">The task to execute.</param>
        public static void RunSync(Func<Task> task)
        {
            // Unwrap waits for the inner task, not just its start; GetResult rethrows the original
            // exception rather than an AggregateException.
            _taskFactory 
                .StartNew(task)
                .Unwrap()
                .GetAwaiter()
                .GetResult();
        }

        /// <summary>
        /// Executes an asynchronous task synchronously.
        /// </summary>
        /// <typeparam name="TResult">The type of the result of the task.</typeparam>
        /// <param name="task">The task to execute.</param>
        public static TResult RunSync<TResult>(Func<Task<TResult>> task)
        {
            return _taskFactory
                .StartNew(task)
                .Unwrap()
                .GetAwaiter()
                .GetResult();
        }
    }
}
