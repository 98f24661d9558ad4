/*
 * Gives view models a one-time asynchronous start. InitializeAsyncCommand sets IsBusy, awaits the
 * overridable InitializeAsync, and then sets IsInitialized; its can-execute check refuses once
 * that flag is set. If InitializeAsync throws, the finally block still clears IsBusy, but
 * IsInitialized stays false, so the command can run again.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using TransportMapMaui.Services;

namespace TransportMapMaui.ViewModels;

/// <summary>
/// Runs InitializeAsync once, through InitializeAsyncCommand, when its page first appears.
/// </summary>
public abstract class ViewModelBase : ObservableObject, IViewModelBase
{
    private bool _isBusy;
    private bool _isInitialized;

    protected ViewModelBase(INavigationService navigationService)
    {
        _navigationService = navigationService;
        InitializeAsyncCommand = new AsyncRelayCommand(async () =>
        {
            IsBusy = true;
            try
            {
                await InitializeAsync();
                IsInitialized = true;
            }
            finally
            {
                IsBusy = false;
            }
        }, () => !IsInitialized);
    }

    public INavigationService _navigationService { get; }

    public IAsyncRelayCommand InitializeAsyncCommand { get; }

    public bool IsBusy
    {
        get => _isBusy;
        private set => SetProperty(ref _isBusy, value);
    }

    public bool IsInitialized
    {
        get => _isInitialized;
        private set => SetProperty(ref _isInitialized, value);
    }

    /// <summary>
    /// The default does nothing, so a subclass that does not override it is marked initialised at
    /// once.
    /// </summary>
    public virtual Task InitializeAsync() => Task.CompletedTask;

    public virtual void ApplyQueryAttributes(IDictionary<string, object> query)
    {
    }
}
