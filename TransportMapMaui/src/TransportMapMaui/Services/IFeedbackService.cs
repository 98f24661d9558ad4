namespace TransportMapMaui.Services;

/// <summary>
/// Represents a service for sending feedback.
/// </summary>
public interface IFeedbackService
{
    /// <summary>
    /// Checks if the feedback dialog should be shown based on the given action name.
    /// </summary>
    /// <param name="actionName">The name of the action.</param>
    /// <returns>True if the feedback dialog should be shown, false otherwise.</returns>
    Task<bool> DoActionAndCheckIfFeedbackDialogToBeShown(string actionName);

    /// <summary>
    /// Sends feedback using the specified feedback content.
    /// </summary>
    /// <param name="feedback">The feedback content.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task SendFeedback(string feedback);

    /// <summary>
    /// Pushes an action.
    /// </summary>
    /// <param name="action">The action to push.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task PushAction(string action);
}
