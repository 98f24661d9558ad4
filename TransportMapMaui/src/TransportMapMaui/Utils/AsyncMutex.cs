namespace TransportMapMaui.Utils;

/// <summary>
/// An async lock: Acquire waits for the lock, and disposing its result releases it.
/// </summary>
public class AsyncMutex
{
    private readonly SemaphoreSlim _semaphore = new(1, 1);

    public async Task<IDisposable> Acquire()
    {
        await _semaphore.WaitAsync();
        return new Releaser(_semaphore);
    }

    private sealed class Releaser(SemaphoreSlim semaphore) : IDisposable
    {
        private SemaphoreSlim? _semaphore = semaphore;

        public void Dispose() => Interlocked.Exchange(ref _semaphore, null)?.Release();
    }
}
