/*
 * Combines MAUI query attribute handling with a navigation service, busy and initialized flags,
 * and initialization by command or method.
 */
using CommunityToolkit.Mvvm.Input;
using TransportMapMaui.Services;

namespace TransportMapMaui.ViewModels
{
    public interface IViewModelBase : IQueryAttributable
    {
        INavigationService _navigationService { get; }
        IAsyncRelayCommand InitializeAsyncCommand { get; }
        bool IsBusy { get; }
        bool IsInitialized { get; }
        Task InitializeAsync();
    }
}
