namespace TransportMapMaui.Services
{
    /// <summary>
    /// Runs one job at a time: starting a job stops the one before. The Start and Schedule methods
    /// return once the job is scheduled; the callbacks run later on the caller's synchronization
    /// context if it has one (else on the thread pool). Stop cancels the waiting and any further
    /// runs. A callback that throws ends its job; the exception is written to the error output.
    /// </summary>
    public class TimerService : ITimerService
    {
        private CancellationTokenSource? _cts;
        private Func<CancellationToken, Task>? _lastJob;

        public Task StartOneTime(long delaySec, Func<Task> callBack) => StartOneTimeMs(delaySec * 1000, callBack);
        public Task StartOneTime(long delaySec, VoidDelegate callBack) => StartOneTime(delaySec, Wrap(callBack));

        public Task StartOneTimeMs(long delayMilliseconds, Func<Task> callBack) =>
            Start(async ct =>
            {
                await Wait(TimeSpan.FromMilliseconds(delayMilliseconds), ct);
                await callBack();
            });
        public Task StartOneTimeMs(long delayMilliseconds, VoidDelegate callBack) => StartOneTimeMs(delayMilliseconds, Wrap(callBack));

        /// <summary>
        /// Runs at first, first + period, first + 2 period, ... however long each callback takes;
        /// runs that fell behind follow at once (as java.util.Timer's fixed rate). Start: first run
        /// one period from now.
        /// </summary>
        public Task StartFixRateMs(long nPeriodMilliSec, Func<Task> callBack) =>
            FixRate(() => DateTime.UtcNow.AddMilliseconds(nPeriodMilliSec), nPeriodMilliSec, callBack);
        public Task StartFixRateMs(long nPeriodMilliSec, VoidDelegate callBack) => StartFixRateMs(nPeriodMilliSec, Wrap(callBack));

        public Task ScheduleFixRateMs(DateTime time, long periodMs, Func<Task> callBack) =>
            FixRate(() => time.ToUniversalTime(), periodMs, callBack);
        public Task ScheduleFixRateMs(DateTime time, long periodMs, VoidDelegate callBack) => ScheduleFixRateMs(time, periodMs, Wrap(callBack));

        /// <summary>
        /// First run at first, then each run one period after the previous callback ended.
        /// </summary>
        public Task StartFixDelayMs(long nPeriodMilliSec, Func<Task> callBack) =>
            FixDelay(() => DateTime.UtcNow.AddMilliseconds(nPeriodMilliSec), nPeriodMilliSec, callBack);
        public Task StartFixDelayMs(long nPeriodMilliSec, VoidDelegate callBack) => StartFixDelayMs(nPeriodMilliSec, Wrap(callBack));

        public Task ScheduleFixDelayMs(DateTime time, long periodMs, Func<Task> callBack) =>
            FixDelay(() => time.ToUniversalTime(), periodMs, callBack);
        public Task ScheduleFixDelayMs(DateTime time, long periodMs, VoidDelegate callBack) => ScheduleFixDelayMs(time, periodMs, Wrap(callBack));

        public Task ScheduleOneTimeMs(DateTime time, Func<Task> callBack) =>
            Start(async ct =>
            {
                await Wait(time.ToUniversalTime() - DateTime.UtcNow, ct);
                await callBack();
            });
        public Task ScheduleOneTimeMs(DateTime time, VoidDelegate callBack) => ScheduleOneTimeMs(time, Wrap(callBack));

        public Task Stop()
        {
            Interlocked.Exchange(ref _cts, null)?.Cancel();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Starts the last started job again from its beginning (a Schedule job at its given time).
        /// </summary>
        public Task Restart() => _lastJob == null ? Task.CompletedTask : Start(_lastJob);

        public bool IsRunning() => Volatile.Read(ref _cts) != null;

        /// <summary>
        /// The start time is taken when the job starts, so a Restart counts from the restart.
        /// </summary>
        private Task FixRate(Func<DateTime> firstUtc, long periodMs, Func<Task> callBack) =>
            Start(async ct =>
            {
                for (var next = firstUtc(); ; next = next.AddMilliseconds(periodMs))
                {
                    await Wait(next - DateTime.UtcNow, ct);
                    await callBack();
                }
            });

        private Task FixDelay(Func<DateTime> firstUtc, long periodMs, Func<Task> callBack) =>
            Start(async ct =>
            {
                await Wait(firstUtc() - DateTime.UtcNow, ct);
                while (true)
                {
                    await callBack();
                    await Wait(TimeSpan.FromMilliseconds(periodMs), ct);
                }
            });

        private Task Start(Func<CancellationToken, Task> job)
        {
            _lastJob = job;
            var cts = new CancellationTokenSource();
            Interlocked.Exchange(ref _cts, cts)?.Cancel();
            _ = Run(job, cts);
            return Task.CompletedTask;
        }

        private async Task Run(Func<CancellationToken, Task> job, CancellationTokenSource cts)
        {
            try
            {
                await job(cts.Token);
            }
            catch (OperationCanceledException) when (cts.IsCancellationRequested)
            {
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"TimerService: callback failed: {ex}");
            }
            finally
            {
                Interlocked.CompareExchange(ref _cts, null, cts);
            }
        }

        /// <summary>
        /// Checks the token again after the delay: a Stop may come while the continuation waits
        /// for its turn on the caller's context.
        /// </summary>
        private static async Task Wait(TimeSpan wait, CancellationToken ct)
        {
            await Task.Delay(wait > TimeSpan.Zero ? wait : TimeSpan.Zero, ct);
            ct.ThrowIfCancellationRequested();
        }

        private static Func<Task> Wrap(VoidDelegate callBack) => () =>
        {
            callBack();
            return Task.CompletedTask;
        };
    }
}
