/*
 * Declares a timer contract whose start and schedule methods each come in two overloads: one takes
 * an async Func<Task> callback and the other a synchronous VoidDelegate. Delays and periods are in
 * milliseconds, except StartOneTime, which takes seconds. The Schedule methods begin at a given
 * DateTime instead of after a delay. FixRate and FixDelay name two repeating modes, and Stop,
 * Restart and IsRunning handle the running state.
 */
namespace TransportMapMaui.Services
{
    public interface ITimerService
    {
        Task StartOneTime(long delaySec, Func<Task> callBack);
        Task StartOneTime(long delaySec, VoidDelegate callBack);

        Task StartOneTimeMs(long delayMilliseconds, Func<Task> callBack);
        Task StartOneTimeMs(long delayMilliseconds, VoidDelegate callBack);

        Task StartFixRateMs(long nPeriodMilliSec, Func<Task> callBack);
        Task StartFixRateMs(long nPeriodMilliSec, VoidDelegate callBack);

        Task StartFixDelayMs(long nPeriodMilliSec, Func<Task> callBack);
        Task StartFixDelayMs(long nPeriodMilliSec, VoidDelegate callBack);

        Task ScheduleFixRateMs(DateTime time, long periodMs, Func<Task> callBack);
        Task ScheduleFixRateMs(DateTime time, long periodMs, VoidDelegate callBack);

        Task ScheduleFixDelayMs(DateTime time, long periodMs, Func<Task> callBack);
        Task ScheduleFixDelayMs(DateTime time, long periodMs, VoidDelegate callBack);

        Task ScheduleOneTimeMs(DateTime time, Func<Task> callBack);
        Task ScheduleOneTimeMs(DateTime time, VoidDelegate callBack);

        Task Stop();
        Task Restart();

        bool IsRunning();
    }

    public delegate void VoidDelegate();
}
