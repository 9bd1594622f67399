/*
 * Gives an await-friendly mutual-exclusion lock. LockAsync waits for the single semaphore slot and
 * returns a handle whose Dispose releases it, so the slot is held until the caller disposes the
 * result. It is not reentrant.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Helpers;

public sealed class AsyncMutex
{
    private readonly SemaphoreSlim _semaphore = new(initialCount: 1);

    public async Task<IDisposable> LockAsync()
    {
        await _semaphore.WaitAsync().ConfigureAwait(continueOnCapturedContext: false);
        return new Lock(_semaphore);
    }

    private sealed class Lock(SemaphoreSlim semaphore) : IDisposable
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        void IDisposable.Dispose() => semaphore.Release();
    }
}
