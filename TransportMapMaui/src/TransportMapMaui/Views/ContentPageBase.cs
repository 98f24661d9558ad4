using TransportMapMaui.ViewModels;

namespace TransportMapMaui.Views;

/// <summary>
/// A page that runs its view model's initialisation the first time it appears.
/// </summary>
public class ContentPageBase : ContentPage
{
    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (BindingContext is IViewModelBase { IsInitialized: false } viewModel &&
            viewModel.InitializeAsyncCommand.CanExecute(null))
            viewModel.InitializeAsyncCommand.Execute(null);
    }
}
