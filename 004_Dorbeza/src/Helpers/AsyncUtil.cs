using System;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Helpers;
#nullable disable
public static class AsyncUtil {
    
    /// <summary>
    /// Delegates run on the thread pool, so their awaits do not resume on a caller's blocked UI
    /// context.
    /// </summary>
    private static readonly TaskFactory _taskFactory = new TaskFactory(CancellationToken.None,
        TaskCreationOptions.None, TaskContinuationOptions.None, TaskScheduler.Default);
    
    /// <summary>
    /// Executes an async Task method which has a void return value synchronously
    /// USAGE: AsyncUtil.RunSync(() => AsyncMethod());
    /// </summary>
    /// <param name="task">Task method to execute</param>
    public static void RunSync(Func<Task> task)
    {
        // Unwrap turns Task<Task> into the inner task. GetResult rethrows its original exception,
        // not an AggregateException.
        _taskFactory.StartNew(task).Unwrap().GetAwaiter().GetResult();
    }
    
    /// <summary>
    /// Executes an async Task method which has a TResult return value synchronously
    /// USAGE: AsyncUtil.RunSync(() => AsyncMethod());
    /// </summary>
    /// <typeparam name="TResult">Return Type</typeparam>
    /// <param name="task">Task method to execute</param>
    public static TResult RunSync<TResult>(Func<Task<TResult>> task)
    {
        return _taskFactory.StartNew(task).Unwrap().GetAwaiter().GetResult();
    }
    
    /// <summary>
    /// Utility method for fire and forget style async method calls from UI
    /// </summary>
    /// <param name="task">Task to execute</param>
    public static async void RunAsyncVoid(this Task task)
    {
       await task;
    }
    
    /// <summary>
    /// Utility method for fire and forget style async method calls from UI
    /// </summary>
    /// <param name="func">Function which returns Task to execute</param>
    public static void RunAsyncVoid(Func<Task> func)
    {
        // A null func does nothing.
        func?.Invoke().RunAsyncVoid();
    }
}
