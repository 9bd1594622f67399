/*
 * Blocks the caller until an async delegate completes, starting it on the thread-pool scheduler so
 * its awaits never resume on the caller's context.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Client.Linux.Helpers
{
    public static class AsyncUtil
    {
        private static readonly TaskFactory _taskFactory = new
            TaskFactory(CancellationToken.None, 
                TaskCreationOptions.None,
                TaskContinuationOptions.None, 
                TaskScheduler.Default);

        /// <summary>
        /// Unwrap yields the inner task, and GetResult rethrows its exception unwrapped rather than
        /// as AggregateException.
        /// </summary>
        public static void RunSync(Func<Task> task)
            => _taskFactory
                .StartNew(task)
                .Unwrap()
                .GetAwaiter()
                .GetResult();

        public static TResult RunSync<TResult>(Func<Task<TResult>> task)
            => _taskFactory
                .StartNew(task)
                .Unwrap()
                .GetAwaiter()
                .GetResult();
    }
}
