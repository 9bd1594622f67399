namespace Dorbeza.Helpers;

/// <summary>
/// Runs only the last of calls that arrive within the interval of each other: every call waits the
/// interval first, and a newer call cancels the wait of the one before it (whose task then ends
/// cancelled instead of running the function).
/// </summary>
public class Debouncer<T>
{
    private readonly TimeSpan _interval;
    private readonly object _lock = new();
    private CancellationTokenSource? _pending;

    public Debouncer(TimeSpan interval)
    {
        _interval = interval;
    }

    public async Task<T> DebounceAsync(Func<Task<T>> function, CancellationToken cancellationToken = default)
    {
        CancellationTokenSource current;
        lock (_lock)
        {
            _pending?.Cancel();
            current = _pending = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        }

        await Task.Delay(_interval, current.Token);
        return await function();
    }
}
