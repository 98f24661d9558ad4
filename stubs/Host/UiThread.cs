// Stands in for Android's main looper and MAUI's Android dispatcher: one UI thread with a work queue,
// given to MAUI as its IDispatcherProvider and installed as the UI thread's SynchronizationContext.
using Microsoft.Maui.Dispatching;

namespace TransportMapMaui.Host;

public sealed class UiThread : IDispatcher, IDispatcherProvider
{
    readonly PriorityQueue<Action, (long Due, long Seq)> queue = new();
    readonly Thread thread;
    long seq;
    bool busy, stopped;

    // Exceptions that escaped posted work (async void handlers included), in the order they happened.
    public List<Exception> Errors { get; } = [];

    public UiThread()
    {
        thread = new Thread(Loop) { IsBackground = true, Name = "UI thread" };
        thread.Start();
    }

    public bool IsDispatchRequired => Thread.CurrentThread != thread;

    public IDispatcher? GetForCurrentThread() => IsDispatchRequired ? null : this;

    public bool Dispatch(Action action) => DispatchDelayed(TimeSpan.Zero, action);

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        lock (queue)
        {
            if (stopped)
                return false;
            queue.Enqueue(action, (Environment.TickCount64 + (long)delay.TotalMilliseconds, seq++));
            Monitor.PulseAll(queue);
        }
        return true;
    }

    public IDispatcherTimer CreateTimer() => new UiTimer(this);

    public Task<T> RunAsync<T>(Func<T> func) => RunAsync(() => Task.FromResult(func()));

    public Task RunAsync(Action action) => RunAsync(() => { action(); return true; });

    // Runs func on the UI thread (its awaits continue there) and hands back its result or exception.
    public Task<T> RunAsync<T>(Func<Task<T>> func)
    {
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        async void Run()
        {
            try { done.SetResult(await func()); }
            catch (Exception e) { done.SetException(e); }
        }
        if (!Dispatch(Run))
            done.SetException(new ObjectDisposedException(nameof(UiThread)));
        return done.Task;
    }

    public T Run<T>(Func<T> func) => IsDispatchRequired ? RunAsync(func).GetAwaiter().GetResult() : func();

    // Returns once nothing has been queued, running or due within 200 ms for 200 ms on end.
    public async Task WaitIdleAsync(TimeSpan? timeout = null)
    {
        const long quietMs = 200;
        var end = Environment.TickCount64 + (long)(timeout ?? TimeSpan.FromSeconds(30)).TotalMilliseconds;
        long idleSince = -1;
        while (true)
        {
            var now = Environment.TickCount64;
            bool idle;
            lock (queue)
                idle = !busy && (!queue.TryPeek(out _, out var next) || next.Due > now + quietMs);
            if (!idle)
                idleSince = -1;
            else if (idleSince < 0)
                idleSince = now;
            else if (now - idleSince >= quietMs)
                return;
            if (now > end)
                throw new TimeoutException("The UI thread did not settle.");
            await Task.Delay(10);
        }
    }

    public void Stop()
    {
        lock (queue)
        {
            stopped = true;
            queue.Clear();
            Monitor.PulseAll(queue);
        }
        if (IsDispatchRequired)
            thread.Join();
    }

    void Loop()
    {
        SynchronizationContext.SetSynchronizationContext(new UiContext(this));
        while (true)
        {
            Action work;
            lock (queue)
            {
                busy = false;
                while (true)
                {
                    if (stopped)
                        return;
                    if (queue.TryPeek(out _, out var next))
                    {
                        var wait = next.Due - Environment.TickCount64;
                        if (wait <= 0)
                            break;
                        Monitor.Wait(queue, (int)Math.Min(wait, int.MaxValue));
                    }
                    else
                        Monitor.Wait(queue);
                }
                work = queue.Dequeue();
                busy = true;
            }
            // An exception from the work is logged, added to Errors, and the loop goes on, where
            // on Android an unhandled exception on the main thread ends the app.
            try
            {
                work();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"Unhandled exception on the UI thread: {e}");
                lock (Errors)
                    Errors.Add(e);
            }
        }
    }

    sealed class UiContext(UiThread ui) : SynchronizationContext
    {
        /// <summary>
        /// Send is not overridden, so the base class runs the callback at once on the calling
        /// thread, not on the UI thread as Android's main-thread context does.
        /// </summary>
        public override void Post(SendOrPostCallback d, object? state) => ui.Dispatch(() => d(state));
    }

    sealed class UiTimer(UiThread ui) : IDispatcherTimer
    {
        long generation;

        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning { get; private set; }
        public event EventHandler? Tick;

        public void Start()
        {
            if (IsRunning)
                return;
            IsRunning = true;
            Schedule(Interlocked.Increment(ref generation));
        }

        public void Stop()
        {
            IsRunning = false;
            Interlocked.Increment(ref generation);
        }

        void Schedule(long gen) => ui.DispatchDelayed(Interval, () =>
        {
            if (gen != Interlocked.Read(ref generation))
                return;
            if (IsRepeating)
                Schedule(gen);
            else
                IsRunning = false;
            Tick?.Invoke(this, EventArgs.Empty);
        });
    }
}
