/*
 * These are the feedback sending states, and Idle is 0, which makes it the default value.
 */
namespace TransportMapMaui.ViewModels
{
    public enum FeedbackStatus
    {
        Idle,
        Sending,
        Sent,
    }
}
