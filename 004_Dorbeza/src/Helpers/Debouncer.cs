/*
 * Non-generic adapter over Debouncer<bool>. It lets Task-returning functions and plain actions go
 * through the base DebounceAsync by wrapping each one in a function that returns true.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Helpers;

public class Debouncer : Debouncer<bool>
{
    public Debouncer(TimeSpan interval) : base(interval)
    {
    }

    public Task DebounceAsync(Func<Task> function, CancellationToken cancellationToken = default)
    {
        return DebounceAsync(async () =>
        {
            await function();
            return true;
        }, cancellationToken);
    }

    public void Debounce(Action action, CancellationToken cancellationToken = default)
    {
        // The action runs on the thread pool via Task.Run. The returned task is discarded, so
        // callers never wait for it and its exceptions are not observed here.
        Func<Task<bool>> func = () => Task.Run(() =>
        {
            action();
            return true;
        }, cancellationToken);
         
        _ = DebounceAsync(func, cancellationToken);
    }
}
