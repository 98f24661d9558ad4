/*
 * Shows a horizontal strip of map action buttons above a panel for a list of trips
 * (ITransportWay). The panel has one header badge per trip, the A and B station labels of the
 * current trip, and badges for the lines crossing it. A hosting page supplies the data through
 * bindable properties. Command properties are copied onto their buttons, and boolean flags swap
 * button icons or animate the main download button. Changes to the Ways collection flow through
 * WaysChanged into WaysCollectionChanged, which updates the shared CurrentWay, its PropertyChanged
 * subscription, the header and line badges, and then RefreshView. The theme suffix fields are
 * shared by every icon update and are recomputed when the app theme changes.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.Maui.Layouts;
using TransportMapMaui.Models;

namespace TransportMapMaui.Views;
public class TransportWaysView : ContentView
{
    /// <summary>
    /// Has no default value, so Ways starts null. Each new collection instance goes through
    /// WaysChanged, which moves the CollectionChanged subscription from the old instance to the new
    /// one.
    /// </summary>
    public static readonly BindableProperty WaysProperty =
        BindableProperty.Create(nameof(Ways), typeof(ObservableCollection<ITransportWay>),
            typeof(TransportWaysView), propertyChanged: WaysChanged);

    /// <summary>
    /// Executed by WayClicked with the current trip as its parameter, even when the tapped trip was
    /// already current.
    /// </summary>
    public static readonly BindableProperty CurrentWayChangedCommandProperty =
        BindableProperty.Create(nameof(CurrentWayChangedCommand), typeof(ICommand), typeof(TransportWaysView));

    /// <summary>
    /// Run by the close button with CurrentWay as its parameter. The view itself removes nothing;
    /// the panel changes only when the owner removes the trip from Ways and the Remove event
    /// arrives.
    /// </summary>
    public static readonly BindableProperty RemoveCurrentWayCommandProperty =
        BindableProperty.Create(nameof(RemoveCurrentWayCommand), typeof(ICommand), typeof(TransportWaysView));

    /// <summary>
    /// Executed by LineBadgeClicked with the tapped ITransportLine.
    /// </summary>
    public static readonly BindableProperty LineSelectedCommandProperty =
        BindableProperty.Create(nameof(LineSelectedCommand), typeof(ICommand), typeof(TransportWaysView));
    
    /// <summary>
    /// This and the other button command properties are never read back by the view. Each new value
    /// is copied straight onto its button's Command, and the button fields are assigned in the
    /// constructor, so they exist whenever a value is set.
    /// </summary>
    public static readonly BindableProperty DownloadMapCommandProperty =
        BindableProperty.Create(nameof(DownloadMapCommand), typeof(ICommand), typeof(TransportWaysView),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = (TransportWaysView)bindable;
                view.DownloadMapButton.Command = (ICommand)newValue;
            });

    public static readonly BindableProperty ShowSavedRoutesCommandProperty =
        BindableProperty.Create(nameof(ShowSavedRoutesCommand), typeof(ICommand), typeof(TransportWaysView),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = (TransportWaysView)bindable;
                view.SavedRoutesButton.Command = (ICommand)newValue;
            });
        
    public static readonly BindableProperty GlideToCurrentLocationCommandProperty =
        BindableProperty.Create(nameof(GlideToCurrentLocationCommand), typeof(ICommand), typeof(TransportWaysView),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = (TransportWaysView)bindable;
                view.UserLocationButton.Command = (ICommand)newValue;
            });

    public static readonly BindableProperty ScaleToStartCommandProperty =
        BindableProperty.Create(nameof(ScaleToStartCommand), typeof(ICommand), typeof(TransportWaysView),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = (TransportWaysView)bindable;
                view.ScaleToStartButton.Command = (ICommand)newValue;
            });

    /// <summary>
    /// Defaults to false. Every change re-runs UpdateTraceButton, so the trace icon's suffix
    /// follows this flag. The trace button itself flips it through
    /// ToggleUserTrackVisibilityCommand.
    /// </summary>
    public static readonly BindableProperty IsUserTrackVisibleProperty = BindableProperty.Create(
        nameof(IsUserTrackVisible), typeof(bool), typeof(TransportWaysView),
        propertyChanged: (bindable, oldValue, newValue) =>
        {
            var view = (TransportWaysView)bindable;
            view.UpdateTraceButton();
        });
    
    /// <summary>
    /// The bus icon follows this flag only. The bus button's command comes from
    /// ChangeBusVisibilityCommand, so the icon changes only when the owner pushes a new value here.
    /// </summary>
    public static readonly BindableProperty IsBusVisibleProperty = BindableProperty.Create(
        nameof(IsBusVisible), typeof(bool), typeof(TransportWaysView),
        propertyChanged: (bindable, oldValue, newValue) =>
        {
            var view = (TransportWaysView)bindable;
            view.UpdateBusButton();
        });

    public static readonly BindableProperty ChangeBusVisibilityCommandProperty = BindableProperty.Create(
        nameof(ChangeBusVisibilityCommand), typeof(ICommand), typeof(TransportWaysView),
        propertyChanged: (bindable, oldValue, newValue) =>
        {
            var view = (TransportWaysView)bindable;
            view.BusButton.Command = (ICommand)newValue;
        });

    /// <summary>
    /// Defaults to true, which matches the main button starting at opacity 0. Setting false fades
    /// the main button and tray in. The returned animation task is discarded, so the setter does
    /// not wait for it.
    /// </summary>
    public static readonly BindableProperty WasMapDownloadedProperty =
        BindableProperty.Create(nameof(WasMapDownloaded), typeof(bool),
            typeof(TransportWaysView), true,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = (TransportWaysView)bindable;
                _ = view?.UpdateMainButton((bool)newValue);
            });
    
    /// <summary>
    /// Combined with whether a current trip exists. For example, false with a trip shown still
    /// leaves the saved-routes button active, because UpdateSavedRoutesButton ORs the two.
    /// </summary>
    public static readonly BindableProperty AreThereAnySavedRoutesProperty =
        BindableProperty.Create(nameof(AreThereAnySavedRoutes), typeof(bool),
            typeof(TransportWaysView), false,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = (TransportWaysView)bindable;
                view.UpdateSavedRoutesButton((bool)newValue, view.CurrentWay != null);
            });

    public static readonly BindableProperty IsMapCenterVisibleProperty = BindableProperty.Create(
        nameof(IsMapCenterVisible), typeof(bool), typeof(TransportWaysView), true);

    /// <summary>
    /// Inverted onto the button: while the location is visible the button is inactive, and false
    /// makes it active. The IsActive handler added in InitializeButtons then swaps its icon.
    /// </summary>
    public static readonly BindableProperty IsUserLocationVisibleProperty = BindableProperty.Create(
        nameof(IsUserLocationVisible), typeof(bool), typeof(TransportWaysView), true,
        propertyChanged: (bindable, oldValue, newValue) =>
        {
            var view = (TransportWaysView)bindable;
            view.UserLocationButton.IsActive = !(bool)newValue;
        });

    private static readonly double WAY_PADDING_LEFT = 16;
    private static readonly double WAY_PADDING_TOP = 16;
    private static readonly double WAY_SPACING = 8;
    private static readonly double HIDDEN_OFFSET = 0;
    public static readonly double VISIBLE_OFFSET = 64;
    /// <summary>
    /// 50 drives the action row height, the tray width (1.8 × 50 = 90) and the main button bounds.
    /// </summary>
    private static readonly double MAIN_BUTTON_SIZE = 50;
    /// <summary>
    /// 30 is the normal secondary button size; the SmallScreen visual state reduces it to 27.
    /// </summary>
    private static readonly double SECONDARY_BUTTON_SIZE = 30;
    /// <summary>
    /// Read once when the type is first used and not updated afterwards.
    /// </summary>
    private static double density = DeviceDisplay.MainDisplayInfo.Density;
    /// <summary>
    /// At density above 3, the horizontal button margins become 10 × 0.6 = 6 instead of 10.
    /// </summary>
    private static double marginScaleFactor = density > 3 ? 0.6 : 1;
    
    /// <summary>
    /// Assigned inside the constructor by GetActionButtonsLayout, which also fills the tray
    /// background fields below.
    /// </summary>
    private Grid ActionButtons;
    private Grid ContentLayout;
    private readonly FlexLayout LinesLayout;
    private readonly FlexLayout HeaderLayout;
    private readonly Label ALabel, BLabel, StationA, StationB;
    /// <summary>
    /// These three and RightBorderTrayBackground are the parts UpdateMainButton fades in opposite
    /// directions.
    /// </summary>
    private VisualElement EmptyBackground1, EmptyBackground2, TrayBackground;
    private Grid RightBorderTrayBackground;
    private readonly ImageButton DownloadMapButton;
    private readonly ActiveImageButton SavedRoutesButton, UserLocationButton, ScaleToStartButton, TraceButton, BusButton;
    private readonly Frame MainButton;
    /// <summary>
    /// The trip whose stations and lines are shown. It is null when there are no trips or after a
    /// Reset. While it is set, RefreshWayOnWayPropertyChanged should be attached to it.
    /// </summary>
    private ITransportWay? CurrentWay;
    
    /// <summary>
    /// Under the dark theme the active suffix is "light" and the inactive one is "dark"; under the
    /// light theme they swap. Icons change by string.Replace between the two, which replaces every
    /// occurrence, so base names must not contain either word elsewhere.
    /// </summary>
    private string? ActiveImageButtonSuffix;
    private string? InactiveImageButtonSuffix;
    
    /// <summary>
    /// The three buttons whose icons follow their own IsActive through the handler. The trace and
    /// bus buttons are driven by their visibility flags instead.
    /// </summary>
    private List<ActiveImageButton> SecondaryButtons;

    /// <summary>
    /// A new Command is built on each read; TraceButton takes one in InitializeButtons. Flipping
    /// the property runs its changed callback, which swaps the trace icon.
    /// </summary>
    public ICommand ToggleUserTrackVisibilityCommand => new Command(() =>
    {
        IsUserTrackVisible = !IsUserTrackVisible;
    });

    public ObservableCollection<ITransportWay>? Ways
    {
        get => (ObservableCollection<ITransportWay>?)GetValue(WaysProperty);
        set => SetValue(WaysProperty, value);
    }

    public ICommand? CurrentWayChangedCommand
    {
        get => (ICommand?)GetValue(CurrentWayChangedCommandProperty);
        set => SetValue(CurrentWayChangedCommandProperty, value);
    }

    public ICommand? RemoveCurrentWayCommand
    {
        get => (ICommand?)GetValue(RemoveCurrentWayCommandProperty);
        set => SetValue(RemoveCurrentWayCommandProperty, value);
    }

    public ICommand? LineSelectedCommand
    {
        get => (ICommand?)GetValue(LineSelectedCommandProperty);
        set => SetValue(LineSelectedCommandProperty, value);
    }

    public ICommand? DownloadMapCommand
    {
        get => (ICommand?)GetValue(DownloadMapCommandProperty);
        set => SetValue(DownloadMapCommandProperty, value);
    }
    
    public ICommand? ShowSavedRoutesCommand
    {
        get => (ICommand?)GetValue(ShowSavedRoutesCommandProperty);
        set => SetValue(ShowSavedRoutesCommandProperty, value);
    }
    
    public ICommand? GlideToCurrentLocationCommand
    {
        get => (ICommand?)GetValue(GlideToCurrentLocationCommandProperty);
        set => SetValue(GlideToCurrentLocationCommandProperty, value);
    }
    
    public ICommand? ScaleToStartCommand
    {
        get => (ICommand?)GetValue(ScaleToStartCommandProperty);
        set => SetValue(ScaleToStartCommandProperty, value);
    }

    public bool IsUserTrackVisible
    {
        get => (bool)GetValue(IsUserTrackVisibleProperty);
        set => SetValue(IsUserTrackVisibleProperty, value);
    }
    
    public bool IsBusVisible
    {
        get => (bool)GetValue(IsBusVisibleProperty);
        set => SetValue(IsBusVisibleProperty, value);
    }
    public ICommand? ChangeBusVisibilityCommand
    {
        get => (ICommand?)GetValue(ChangeBusVisibilityCommandProperty);
        set => SetValue(ChangeBusVisibilityCommandProperty, value);
    }
    public bool WasMapDownloaded
    {
        get => (bool)GetValue(WasMapDownloadedProperty);
        set => SetValue(WasMapDownloadedProperty, value);
    }
    public bool AreThereAnySavedRoutes
    {
        get => (bool)GetValue(AreThereAnySavedRoutesProperty);
        set => SetValue(AreThereAnySavedRoutesProperty, value);
    }

    public bool IsMapCenterVisible
    {
        get => (bool)GetValue(IsMapCenterVisibleProperty);
        set => SetValue(IsMapCenterVisibleProperty, value);
    }

    public bool IsUserLocationVisible
    {
        get => (bool)GetValue(IsUserLocationVisibleProperty);
        set => SetValue(IsUserLocationVisibleProperty, value);
    }

    /// <summary>
    /// The buttons, suffixes and SecondaryButtons must exist before DefineVisualStates and
    /// InitializeButtons, which iterate the list and read the suffixes. The theme dictionary must
    /// be merged before any Resources["Gray700"] lookup below.
    /// </summary>
    public TransportWaysView()
    {
        DownloadMapButton = new ImageButton
        {
            AutomationId = "TransportWaysView_DownloadMapButton",
            Source = "download_map_" + (Application.Current?.RequestedTheme == AppTheme.Dark ? "light" : "dark"),
            WidthRequest = 0.64 * MAIN_BUTTON_SIZE,
            HeightRequest = 0.64 * MAIN_BUTTON_SIZE,
        };
        SavedRoutesButton = new ActiveImageButton
        {
            AutomationId = "TransportWaysView_SavedRoutesButton",
            Source = "saved_routes_light",
            WidthRequest = SECONDARY_BUTTON_SIZE,
            HeightRequest = SECONDARY_BUTTON_SIZE,
            IsActive = false,
            Margin = new Thickness(10 * marginScaleFactor, 5, 10 * marginScaleFactor, 0),
            VerticalOptions = LayoutOptions.Start
        };
        UserLocationButton = new ActiveImageButton
        {
            AutomationId = "TransportWaysView_UserLocationButton",
            Source = "geolocation_light",
            WidthRequest = SECONDARY_BUTTON_SIZE,
            HeightRequest = SECONDARY_BUTTON_SIZE,
            Margin = new Thickness(10 * marginScaleFactor, 5, 10 * marginScaleFactor, 0),
            VerticalOptions = LayoutOptions.Start
        };
        ScaleToStartButton = new ActiveImageButton
        {
            AutomationId = "TransportWaysView_ScaleToStart",
            Source = "map_light",
            WidthRequest = SECONDARY_BUTTON_SIZE,
            HeightRequest = SECONDARY_BUTTON_SIZE,
            Margin =  new Thickness(10 * marginScaleFactor, 5, 10 * marginScaleFactor, 0),
            VerticalOptions = LayoutOptions.Start,
            IsActive = true
        };
        TraceButton = new ActiveImageButton
        {
            AutomationId = "TransportWaysView_TraceButton",
            Source = "trace_light",
            WidthRequest = SECONDARY_BUTTON_SIZE,
            HeightRequest = SECONDARY_BUTTON_SIZE,
            IsActive = true,
            Margin = new Thickness(10 * marginScaleFactor, 5, 10 * marginScaleFactor, 0),
            VerticalOptions = LayoutOptions.Start
        };
        BusButton = new ActiveImageButton
        {
            AutomationId = "TransportWaysView_BusButton",
            Source = "bus_light",
            WidthRequest = SECONDARY_BUTTON_SIZE,
            HeightRequest = SECONDARY_BUTTON_SIZE,
            IsActive = true,
            Margin = new Thickness(10 * marginScaleFactor, 5, 10 * marginScaleFactor, 0),
            VerticalOptions = LayoutOptions.Start
        };
        // Starts fully transparent. UpdateMainButton only acts when the opacity is exactly 0 or 1,
        // so this starting value is what lets the first false of WasMapDownloaded fade it in.
        MainButton = new Frame
        {
            AutomationId = "TransportWaysView_MainButton",
            WidthRequest = MAIN_BUTTON_SIZE,
            HeightRequest = MAIN_BUTTON_SIZE,
            Padding = 0,
            CornerRadius = 15f,
            Opacity = 0
        };
        // With no current Application, both comparisons are false and the light-theme suffixes
        // ("dark" active, "light" inactive) are used.
        ActiveImageButtonSuffix = Application.Current?.RequestedTheme == AppTheme.Dark ? "light" : "dark";
        InactiveImageButtonSuffix = Application.Current?.RequestedTheme == AppTheme.Dark ? "dark" : "light";
            
        AutomationId = "TransportWaysView";

        // Collection expression; the order has no effect beyond the order the buttons are
        // processed in.
        SecondaryButtons =
        [
            SavedRoutesButton,
            UserLocationButton,
            ScaleToStartButton,
        ];
        
        DefineVisualStates();
        InitializeButtons();
        // Applying styles through merged dictionaries
        Resources.MergedDictionaries.Add(new Resources.Styles.BaseTheme());
        
        // Rows: 2 for the shadow strip, 50 for trip badges, 60 for the stations, and the rest for
        // line badges. The grid stays hidden until RefreshView finds at least one trip badge.
        ContentLayout = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition { Height = 2 },
                new RowDefinition { Height = 50 },
                new RowDefinition { Height = 60 },
                new RowDefinition { Height = GridLength.Star },
            },
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star },
            },
            IsVisible = false
        };
        ContentLayout.SetAppThemeColor(BackgroundColorProperty, Colors.White, (Color)Resources["Gray700"]);

        // A 6-high gradient from 30% black to transparent, pinned to the top of the panel as a
        // shadow under the action strip.
        ContentLayout.Add(
            new BoxView
            {
                Background = new LinearGradientBrush
                {
                    StartPoint = new Point(0, 0),
                    EndPoint = new Point(0, 1),
                    GradientStops = new GradientStopCollection
                    {
                        new GradientStop
                        {
                            Color = Colors.Black.WithAlpha(0.3f),
                            Offset = 0.0f
                        },
                        new GradientStop
                        {
                            Color = Colors.Transparent,
                            Offset = 1.0f
                        },
                    },
                },
                HeightRequest = 6,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Start,
            }, 0, 0);
        // The trip badge container. AddWayToHeader fills it with one StackLayout per trip, and
        // RefreshView and RemoveWayFromHeader search it.
        ContentLayout.Add(HeaderLayout = GetBadgesLayout(), 0, 1);

        // Two equal columns for the A and B stations, plus a fixed 40-wide column for the close
        // button.
        var stationsLayout = new Grid
        {
            RowDefinitions = { new RowDefinition { Height = GridLength.Star } },
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = 40 },
            }
        };
        // The label fields are kept so trip updates can rewrite their text later.
        ALabel = GetStationCaptionLabel();
        StationA = GetStationNameLabel();
        stationsLayout.Add(GetStationXLayout(ALabel, StationA), 0, 0);
        BLabel = GetStationCaptionLabel();
        StationB = GetStationNameLabel();
        stationsLayout.Add(GetStationXLayout(BLabel, StationB), 1, 0);
        stationsLayout.Add(GetXButtonView(), 2, 0);
        ContentLayout.Add(stationsLayout, 0, 2);

        ContentLayout.Add(LinesLayout = GetLinesLayout(), 0, 3);


        // Row 0 is 50 + 50 = 100 high for the action strip with the main button above the tray.
        // Row 1 sizes to the panel.
        Grid mainLayout = new Grid
        {
            RowDefinitions =
                { new RowDefinition { Height = 50 + MAIN_BUTTON_SIZE }, new RowDefinition { Height = GridLength.Auto } },
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star }
            }
        };

        // The download button sits inside the framed main button, so it shows and hides with the
        // frame's fade.
        MainButton.Content = DownloadMapButton;
        mainLayout.Add(ActionButtons = GetActionButtonsLayout(), 0, 0);
        mainLayout.Add(ContentLayout, 0, 1);

        Content = mainLayout;
    }

    /// <summary>
    /// A single VisualState instance is shared by all five buttons. Each button gets its own
    /// "CommonStates" group holding only SmallScreen, which sets both sizes to 30 × 0.9 = 27.
    /// </summary>
    private void DefineVisualStates()
    {
        var smallScreenState = new VisualState
        {
            Name = "SmallScreen",
            Setters =
            {
                new Setter
                {
                    Property = VisualElement.WidthRequestProperty,
                    Value = SECONDARY_BUTTON_SIZE * 0.9
                },
                new Setter
                {
                    Property = VisualElement.HeightRequestProperty,
                    Value = SECONDARY_BUTTON_SIZE * 0.9
                }
            }
        };

        void ApplyVisualState(ImageButton button)
        {
            VisualStateManager.SetVisualStateGroups(button, new VisualStateGroupList
            {
                new VisualStateGroup
                {
                    Name = "CommonStates",
                    States =
                    {
                        smallScreenState
                    }
                }
            });
        }
        
        // Covers the three secondary buttons; the trace and bus buttons get the same state below.
        foreach (var button in SecondaryButtons)
        {
            ApplyVisualState(button);
        }
        ApplyVisualState(TraceButton);
        ApplyVisualState(BusButton);
    }
    
    /// <summary>
    /// Each call attaches another IsActive handler per button and another theme subscription, so it
    /// is meant to run once, from the constructor.
    /// </summary>
    public void InitializeButtons()
    {
        foreach (var button in SecondaryButtons)
        {
            AddIsActiveChangedHandler(button);
        }

        // The trace button toggles the view's own flag rather than an external command.
        TraceButton.Command = ToggleUserTrackVisibilityCommand;
        
        // Aligns the trace and bus icons with the flags' starting values before the first theme
        // change.
        UpdateTraceButton();
        UpdateBusButton();
        
        // From now on, theme switches recompute the suffixes and re-swap every icon through
        // OnThemeChanged.
        Application.Current.RequestedThemeChanged += OnThemeChanged;

        // MainDisplayInfo.Width is in pixels, so a 1080-pixel-wide display already counts as small
        // and gets the 27-unit buttons.
        if (DeviceDisplay.MainDisplayInfo.Width <= 1080)
        {
            foreach (var button in SecondaryButtons)
            {
                VisualStateManager.GoToState(button, "SmallScreen");
            }
            VisualStateManager.GoToState(TraceButton, "SmallScreen");
            VisualStateManager.GoToState(BusButton, "SmallScreen");
        }
    }
    
    /// <summary>
    /// The file names still carry the old theme's suffix, and the swap rules convert them. Going
    /// from light to dark, an active "x_dark" becomes "x_light" (the new active suffix) and an
    /// inactive "x_light" becomes "x_dark".
    /// </summary>
    private void OnThemeChanged(object? sender, AppThemeChangedEventArgs e)
    {
        ActiveImageButtonSuffix = Application.Current.RequestedTheme == AppTheme.Dark ? "light" : "dark";
        InactiveImageButtonSuffix = Application.Current.RequestedTheme == AppTheme.Dark ? "dark" : "light";
        
        foreach (var button in SecondaryButtons)
        {
            UpdateButtonImage(button);
        }
        // The download button is a plain ImageButton, so its icon follows IsEnabled.
        UpdateButtonImage(DownloadMapButton);
        UpdateTraceButton();
        UpdateBusButton();
    }

    /// <summary>
    /// Acts only on a file-based source; the string assigned in the constructor is one. Example
    /// under the light theme: "trace_light" stays as is while the flag is false, and becomes
    /// "trace_dark" when it is true.
    /// </summary>
    private void UpdateTraceButton()
    {
        if (TraceButton.Source is FileImageSource fileImageSource)
        {
            string path = fileImageSource.File;
            string updatedPath = IsUserTrackVisible ? path.Replace(InactiveImageButtonSuffix, ActiveImageButtonSuffix) : path.Replace(ActiveImageButtonSuffix, InactiveImageButtonSuffix);
            TraceButton.Source = new FileImageSource { File = updatedPath };
        }
    }
    
    /// <summary>
    /// Same suffix swap as the trace button, driven by IsBusVisible.
    /// </summary>
    private void UpdateBusButton()
    {
        if (BusButton.Source is FileImageSource fileImageSource)
        {
            string path = fileImageSource.File;
            string updatedPath =  IsBusVisible ? path.Replace(InactiveImageButtonSuffix, ActiveImageButtonSuffix) : path.Replace(ActiveImageButtonSuffix, InactiveImageButtonSuffix);
            BusButton.Source = new FileImageSource { File = updatedPath };
        }
    }

    /// <summary>
    /// Active when either saved routes exist or a trip is current. Both callers pass the other half
    /// from current state.
    /// </summary>
    private void UpdateSavedRoutesButton(bool areThereAnySavedRoutesProperty, bool isCurrentWayNotNull)
    {
        SavedRoutesButton.IsActive = areThereAnySavedRoutesProperty || isCurrentWayNotNull;
    }
    
    private void UpdateButtonImage(ImageButton button)
    {
        // A source of any other kind is left untouched.
        if (button.Source is FileImageSource fileImageSource)
        {
            string path = fileImageSource.File;
            // An ActiveImageButton's image follows IsActive, any other button's IsEnabled; a plain
            // string converts to a file image source.
            button.Source = (button as ActiveImageButton)?.IsActive ?? button.IsEnabled
                ? path.Replace(InactiveImageButtonSuffix, ActiveImageButtonSuffix)
                : path.Replace(ActiveImageButtonSuffix, InactiveImageButtonSuffix);
        }
    }
    
    private void AddIsActiveChangedHandler(ActiveImageButton button)
    {
        // The handler swaps the file suffix each time IsActive changes, by the same rule as the
        // first image.
        button.PropertyChanged += (bindable, args) =>
        {
            if (args.PropertyName == nameof(ActiveImageButton.IsActive) && bindable is ActiveImageButton activeButton)
            {
                UpdateButtonImage(activeButton);
            }
        };
        
        // Sets the starting icon. For example, SavedRoutesButton begins inactive, so it starts on
        // the inactive suffix.
        UpdateButtonImage(button);
    }

    /// <summary>
    /// The case is chosen from the main button's current opacity, which must be exactly 0 or 1. A
    /// change that arrives during the 50 ms fade matches neither case and is dropped. For example,
    /// false at opacity 0 fades the main button, tray and empty backgrounds in and fades the
    /// right-border piece out; true at opacity 1 does the reverse.
    /// </summary>
    private async Task UpdateMainButton(bool wasMapDownloaded)
    {
        switch (MainButton.Opacity)
        {
            case 0 when !wasMapDownloaded:
                await Task.WhenAll(
                    RightBorderTrayBackground?.FadeTo(0, 50) ?? Task.CompletedTask,
                    EmptyBackground1?.FadeTo(1, 50) ?? Task.CompletedTask,
                    EmptyBackground2?.FadeTo(1, 50) ?? Task.CompletedTask,
                    TrayBackground?.FadeTo(1, 50) ?? Task.CompletedTask,
                    MainButton?.FadeTo(1, 50) ?? Task.CompletedTask,
                    MainButton?.ScaleTo(1, 50) ?? Task.CompletedTask);
                break;
            case 1 when wasMapDownloaded:
                await Task.WhenAll(
                    RightBorderTrayBackground?.FadeTo(1, 50) ?? Task.CompletedTask,
                    EmptyBackground1?.FadeTo(0, 50) ?? Task.CompletedTask,
                    EmptyBackground2?.FadeTo(0, 50) ?? Task.CompletedTask,
                    TrayBackground?.FadeTo(0, 50) ?? Task.CompletedTask,
                    MainButton?.FadeTo(0, 50) ?? Task.CompletedTask,
                    MainButton?.ScaleTo(0, 50) ?? Task.CompletedTask);
                break;
        }
    }

    /// <summary>
    /// With MAIN_BUTTON_SIZE 50, the tray is 90 wide and the padding is 10. Columns: the secondary
    /// buttons (Auto), a 0.1-star gap, the tray (Auto) and another 0.1-star gap. Row 0 holds the
    /// main button and row 1 the 50-high strip.
    /// </summary>
    private Grid GetActionButtonsLayout(double opacity = 1)
    {
        var squareBgWidth = 1.8 * MAIN_BUTTON_SIZE;
        var squareButtonSize = MAIN_BUTTON_SIZE;
        var squareBgPadding = MAIN_BUTTON_SIZE * 0.2;
        var buttonSize = MAIN_BUTTON_SIZE;
        Grid actionsLayout = new()
            {
                ColumnDefinitions =
                    { 
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = new GridLength(0.1, GridUnitType.Star) },
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = new GridLength(0.1, GridUnitType.Star) },
                    },
                RowDefinitions =
                    {
                        new RowDefinition { Height = MAIN_BUTTON_SIZE },
                        new RowDefinition { Height = 50 },
                    },
            };
        var secondaryButtonsLayout = new HorizontalStackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                Padding = new Thickness(10, 5, 0, 0),
                Opacity = opacity,
                HeightRequest = 50,
                Children =
                    {
                        SavedRoutesButton,
                        UserLocationButton,
                        ScaleToStartButton,
                        TraceButton,
                        BusButton
                    },
                GestureRecognizers =
                    {
                        new TapGestureRecognizer { Command = new Command (() => { }) }
                    }
            };
        // The strip's background follows the theme: white in light, Gray700 in dark.
        secondaryButtonsLayout.SetAppThemeColor(BackgroundColorProperty, Colors.White, (Color)Resources["Gray700"]);
        actionsLayout.Add(secondaryButtonsLayout, 0, 1);
        // The empty backgrounds and tray start at opacity 0 by default, while the right-border
        // piece starts at 1. When the map is downloaded, only the right-border piece shows next to
        // the buttons.
        actionsLayout.Add(EmptyBackground1 = GetEmptySpace(squareButtonSize), 1, 1);
        actionsLayout.Add(TrayBackground = GetTrayView(squareBgWidth, squareButtonSize), 2, 1);
        actionsLayout.Add(EmptyBackground2 = GetEmptySpace(squareButtonSize), 3, 1);
        // Shares column 1 with EmptyBackground1; UpdateMainButton always fades the two in opposite
        // directions.
        actionsLayout.Add(RightBorderTrayBackground = GetRightBorderTrayBackground(squareBgWidth, squareButtonSize, 1), 1, 1);
        // The main button takes row 0 above the tray column.
        actionsLayout.Add(GetMainButtonLayout(MainButton, squareBgWidth, squareBgPadding, buttonSize), 2, 0);
        return actionsLayout;
    }

    /// <summary>
    /// Bounds for 90-wide tray, padding 10 and size 50: x = 45 − 25 = 20 centres it over the tray,
    /// and y = 25 − 10 = 15, so its 50 height reaches 15 units into the tray row below.
    /// </summary>
    private IView GetMainButtonLayout(VisualElement mainButton, double squareBgWidth, double squareBgPadding,
        double buttonSize)
    {
        var mainButtonLayout = new AbsoluteLayout();
        mainButton.SetAppThemeColor(BackgroundColorProperty, Colors.White, (Color)Resources["Gray700"]);
        AbsoluteLayout.SetLayoutBounds(mainButton,
            new Rect(squareBgWidth / 2 - buttonSize / 2, buttonSize / 2 - squareBgPadding, buttonSize, buttonSize));
        AbsoluteLayout.SetLayoutFlags(mainButton, AbsoluteLayoutFlags.None);
        mainButtonLayout.Children.Add(mainButton);
        return mainButtonLayout;
    }

    /// <summary>
    /// The drawable gets a function rather than a fixed color, so the theme is read each time the
    /// function is called. Opacity defaults to 0, which is the hidden state.
    /// </summary>
    private GraphicsView GetTrayView(double width, double height, double opacity = 0)
    {
        var trayView = new GraphicsView
        {
            WidthRequest = width,
            HeightRequest = height,
            Drawable = new TrayDrawable(() => {
            return Application.Current.RequestedTheme == AppTheme.Light ? Colors.White : (Color)Resources["Gray700"]; })
        };
        AbsoluteLayout.SetLayoutBounds(trayView, new Rect(0, 0, width, height));
        AbsoluteLayout.SetLayoutFlags(trayView, AbsoluteLayoutFlags.None);
        trayView.Opacity = opacity;
        return trayView;
    }
    
    /// <summary>
    /// The graphics view fills the Auto column and the Star column takes the remaining width. The
    /// only caller passes opacity 1, the downloaded state.
    /// </summary>
    private Grid GetRightBorderTrayBackground(double width, double height, double opacity = 0)
    {
        var rightBorderTrayBackground = new Grid
        {
            ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                },
            RowDefinitions =
                {
                    new RowDefinition { Height = 50 },
                },
            Opacity = opacity,
        };

        var rightBorderTrayView = new GraphicsView
        {
            WidthRequest = width,
            HeightRequest = height,
        };
        // Same theme-reading callback as the tray drawable.
        rightBorderTrayView.Drawable = new RightBorderTrayDrawable(() =>
        {
            return Application.Current.RequestedTheme == AppTheme.Light ? Colors.White : (Color)Resources["Gray700"];
        });

        AbsoluteLayout.SetLayoutBounds(rightBorderTrayView, new Rect(0, 0, width, height));
        AbsoluteLayout.SetLayoutFlags(rightBorderTrayView, AbsoluteLayoutFlags.None);

        rightBorderTrayBackground.Add(rightBorderTrayView, 0, 0);
        return rightBorderTrayBackground;
    }

    /// <summary>
    /// A themed filler block that is hidden by default and faded in by UpdateMainButton.
    /// </summary>
    private BoxView GetEmptySpace(double height, double opacity = 0)
    {
        var frame = new BoxView
        {
            HeightRequest = height,
        };
        frame.SetAppThemeColor(BackgroundColorProperty, Colors.White, (Color)Resources["Gray700"]);
        frame.Opacity = opacity;
        return frame;
    }

    /// <summary>
    /// Trip badges run in a row and wrap onto new lines when the width runs out.
    /// </summary>
    private static FlexLayout GetBadgesLayout()
    {
        return new FlexLayout
        {
            AlignItems = FlexAlignItems.Start,
            Direction = FlexDirection.Row,
            JustifyContent = FlexJustify.Start,
            Wrap = FlexWrap.Wrap,
            Margin = new Thickness(10, 20, 10, 10)
        };
    }

    /// <summary>
    /// An 8 × 8 box with corner radius 4, which makes a dot. RefreshView places it under the
    /// current trip's badge.
    /// </summary>
    private static IView GetHotPointView(Color color)
    {
        return new BoxView { Color = color, WidthRequest = 8, HeightRequest = 8, CornerRadius = 4 };
    }


    /// <summary>
    /// The grey background is added before the name in the same cell, so the name is drawn on top
    /// of it.
    /// </summary>
    private static IView GetStationXLayout(IView stationCaptionView, IView stationNameView)
    {
        Grid stationXLayout = GetStationViewLayout();

        stationXLayout.Add(stationCaptionView, 0, 0);
        stationXLayout.Add(GetStationViewBackgroundBoxView(), 1, 0);
        stationXLayout.Add(stationNameView, 1, 0);
        return stationXLayout;
    }

    private static Grid GetStationViewLayout()
    {
        return new Grid
        {
            RowDefinitions =
            {
                new RowDefinition { Height = 30 }
            },
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = 40 },
                new ColumnDefinition { Width = GridLength.Star },
            },
            Padding = new Thickness(10, 0),
            VerticalOptions = LayoutOptions.Center
        };
    }

    private static BoxView GetStationViewBackgroundBoxView()
    {
        return new BoxView { Color = Color.FromArgb("#E5E5E5"), CornerRadius = 4 };
    }

    private static LabelNunito GetStationCaptionLabel()
    {
        return new LabelNunito
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = 18,
            HorizontalTextAlignment = TextAlignment.Center,
            NunitoStyle = "ExtraBold",
            TextColor = Color.FromArgb("#757575"),
            VerticalTextAlignment = TextAlignment.Center
        };
    }

    /// <summary>
    /// Station names stay on one line.
    /// </summary>
    private static LabelNunito GetStationNameLabel()
    {
        return new LabelNunito
        {
            FontSize = 14,
            LineBreakMode = LineBreakMode.NoWrap,
            NunitoStyle = "SemiBold",
            TextColor = Colors.Black,
            VerticalTextAlignment = TextAlignment.Center,
            Margin = new Thickness(6, 2)
        };
    }

    private static FlexLayout GetLinesLayout() =>
        new()
        {
            AutomationId = "TransportWaysView_LinesLayout",
            AlignItems = FlexAlignItems.Start,
            Direction = FlexDirection.Row,
            JustifyContent = FlexJustify.Start,
            Wrap = FlexWrap.Wrap,
            Margin = new Thickness(10, 10)
        };

    /// <summary>
    /// 30 on iOS, 42 elsewhere, with asymmetric padding around the icon.
    /// </summary>
    private ImageButton GetXButtonView() =>
        new()
        {
            AutomationId = "TransportWaysView_CloseButton",
            Source = "ic_close_grey",
            WidthRequest = Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.iOS ? 30 : 42,
            HeightRequest = Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.iOS ? 30 : 42,
            Padding = new Thickness(left: 4, top: 7, right: 8, bottom: 7),
            Command = new Command(RemoveCurrentView),
            VerticalOptions = LayoutOptions.Center
        };

    /// <summary>
    /// Detaches from the old collection and attaches to the new one. The final call passes null
    /// arguments, so WaysCollectionChanged returns at once. Items already in a newly assigned
    /// collection are therefore not added to the header; only later Add, Remove and Reset events
    /// change the panel.
    /// </summary>
    private static void WaysChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is not TransportWaysView transportWaysView) return;

        if (newValue is IEnumerable collection && collection is INotifyCollectionChanged newValueINotifyCollectionChanged)
            newValueINotifyCollectionChanged.CollectionChanged += transportWaysView.WaysCollectionChanged;

        if (oldValue is IEnumerable oldCollection && oldCollection is INotifyCollectionChanged oldINotifyCollectionChanged)
            oldINotifyCollectionChanged.CollectionChanged -= transportWaysView.WaysCollectionChanged;

        transportWaysView.WaysCollectionChanged(null, null);
    }

    private void WaysCollectionChanged(object? sender, NotifyCollectionChangedEventArgs? e)
    {
        // Also ends the call coming from WaysChanged, so no RefreshView runs for it.
        if (e == null) return;
        ITransportWay way;
        switch (e.Action)
        {
            // Add must carry exactly one item; batch adds throw. The added trip always becomes
            // current. Its header badge is added synchronously, before AddWayToHeader's first
            // await, so RefreshView already counts it.
            case NotifyCollectionChangedAction.Add:
                if (e.NewItems?.Count != 1) throw new ArgumentException("WaysCollectionChanged Add Wrong Count");
                way = (ITransportWay)e.NewItems[0]!;
                UnsubscribeLineBageClickEventsAndClearLinesLayout();
                AddWayToHeader(way);
                if (CurrentWay != null) CurrentWay.PropertyChanged -= RefreshWayOnWayPropertyChanged;
                CurrentWay = way;
                UpdateViewOnCurrentWayChanged();
                break;
            // Remove also needs exactly one item. The last remaining trip becomes current. For
            // example, with [X, Y, Z] where Y is current, removing Y makes Z current; removing
            // everything leaves null. If the removed trip was the current one, the second
            // unsubscribe removes nothing.
            case NotifyCollectionChangedAction.Remove:
                if (e.OldItems?.Count != 1) throw new ArgumentException("WaysCollectionChanged Remove Wrong Count");
                way = (ITransportWay)e.OldItems[0]!;
                RemoveWayFromHeader(way);
                way.PropertyChanged -= RefreshWayOnWayPropertyChanged;
                UnsubscribeLineBageClickEventsAndClearLinesLayout();
                if (CurrentWay != null) CurrentWay.PropertyChanged -= RefreshWayOnWayPropertyChanged;
                CurrentWay = Ways!.Count > 0 ? Ways.Last() : null;
                UpdateViewOnCurrentWayChanged();
                break;
            // Every header child is a StackLayout whose first child is the trip frame, as
            // AddWayToHeader builds it. Each trip's handler is detached before the header is
            // emptied.
            case NotifyCollectionChangedAction.Reset:
                UnsubscribeLineBageClickEventsAndClearLinesLayout();
                StationA.Text = string.Empty;
                StationB.Text = string.Empty;
                ALabel.Text = string.Empty;
                BLabel.Text = string.Empty;
                foreach (var view in HeaderLayout.Children)
                {
                    ((view as StackLayout)!.Children[0] as Material.TransportWayFrame)!.Way.PropertyChanged -= RefreshWayOnWayPropertyChanged;
                }
                HeaderLayout.Children.Clear();
                CurrentWay = null;
                break;
        }
        // Runs for every action, including Replace and Move, which change nothing else here.
        RefreshView();
    }

    /// <summary>
    /// Callers detach the previous current trip first, then call this method to rebuild the line
    /// badges and labels for the new one.
    /// </summary>
    private void UpdateViewOnCurrentWayChanged()
    {
        if (CurrentWay == null) return;
        AddLineBagesToLinesLayoutAndSubscribeToBageClickEvents(CurrentWay.TransportLinesAcross);
        // Each call adds one more subscription; the matching removal happens when the trip stops
        // being current or leaves the collection.
        CurrentWay.PropertyChanged += RefreshWayOnWayPropertyChanged;
        StationA.Text = CurrentWay.StationA?.Name.ToString();
        StationB.Text = CurrentWay.StationB?.Name.ToString();
        ALabel.Text = CurrentWay.LetterA?.ToString();
        BLabel.Text = CurrentWay.LetterB?.ToString();
    }
    
    /// <summary>
    /// Posted to the main thread, so it reads CurrentWay and Ways when it runs, not when it is
    /// queued. With fewer than two trips no dot is shown. Otherwise only the current trip's stack
    /// keeps a dot at index 1, colored "#" + TopLineColor.
    /// </summary>
    private void RefreshView()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            if (CurrentWay == null || Ways.Count < 2)
            {
                foreach (StackLayout stackLayout in HeaderLayout.Children)
                {
                    if (stackLayout.Children.Count > 1) stackLayout.Children.RemoveAt(1);
                }
            }
            else
            {
                foreach (StackLayout stackLayout in HeaderLayout.Children)
                {
                    if ((stackLayout.Children[0] as Material.TransportWayFrame)?.Way.Equals(CurrentWay) == true)
                    {
                        if (stackLayout.Children.Count > 1)
                        {
                            (stackLayout.Children[1] as BoxView)!.Color = Color.FromArgb("#" + CurrentWay.TopLineColor);
                        }
                        else
                        {
                            stackLayout.Children.Add(GetHotPointView(Color.FromArgb("#" + CurrentWay.TopLineColor)));
                        }
                    }
                    else if ((stackLayout.Children[0] as Material.TransportWayFrame)?.Way.Equals(CurrentWay) == false && stackLayout.Children.Count > 1)
                    {
                        stackLayout.Children.RemoveAt(1);
                    }
                }
            }
            // The panel shows once any trip badge exists and hides when the header is empty;
            // HeaderLayout.Count is its child count.
            if (!ContentLayout.IsVisible && HeaderLayout.Count > 0)
            {
                ContentLayout.IsVisible = true;
            }
            else if (ContentLayout.IsVisible && HeaderLayout.Count == 0)
            {
                ContentLayout.IsVisible = false;
            }

            UpdateSavedRoutesButton(AreThereAnySavedRoutes, CurrentWay != null);
            // The header and dots changed size, so layout is asked to measure again.
            InvalidateMeasure();
        });
    }
    

    /// <summary>
    /// Only the current trip is subscribed, and any other sender throws. Only LetterA, LetterB,
    /// StationA and StationB are handled; any other property name returns without a refresh. A
    /// station change also rebuilds the line badges from TransportLinesAcross.
    /// </summary>
    private void RefreshWayOnWayPropertyChanged(object? sender, PropertyChangedEventArgs? args)
    {
        if (sender is not ITransportWay way) return;
        if (way != CurrentWay)
            throw new InvalidOperationException(nameof(RefreshWayOnWayPropertyChanged) + ": sender is not CurrentWay");

        if (args?.PropertyName?.Equals(nameof(ITransportWay.LetterA)) == true)
        {
            ALabel.Text = way.LetterA.ToString();
        }
        else if (args?.PropertyName?.Equals(nameof(ITransportWay.LetterB)) == true)
        {
            BLabel.Text = way.LetterB.ToString();
        }
        else if (args?.PropertyName?.Equals(nameof(ITransportWay.StationA)) == true)
        {
            StationA.Text = way.StationA.Name;
            UnsubscribeLineBageClickEventsAndClearLinesLayout();
            AddLineBagesToLinesLayoutAndSubscribeToBageClickEvents(way.TransportLinesAcross);
        }
        else if (args?.PropertyName?.Equals(nameof(ITransportWay.StationB)) == true)
        {
            MainThread.BeginInvokeOnMainThread(() => { StationB.Text = way.StationB.Name; });
            UnsubscribeLineBageClickEventsAndClearLinesLayout();
            AddLineBagesToLinesLayoutAndSubscribeToBageClickEvents(way.TransportLinesAcross);
        }
        else return;
        RefreshView();
    }

    /// <summary>
    /// Builds the structure the rest of the class relies on: the frame at index 0 of a vertical
    /// stack, with room for the dot at index 1. The frame then fades in over 160 ms after being
    /// added.
    /// </summary>
    private async void AddWayToHeader(ITransportWay way)
    {
        StackLayout stackLayout =
            new StackLayout { Spacing = 2, Orientation = StackOrientation.Vertical, HorizontalOptions = LayoutOptions.Center };
        var frame = new Material.TransportWayFrame
        {
            Way = way, OnClicked = WayClicked,
            Opacity = 0
        };
        stackLayout.Children.Add(frame);
        HeaderLayout.Children.Add(stackLayout);
        
        await frame.FadeTo(1,160);
    }

    /// <summary>
    /// Matches the first stack whose frame holds an equal trip; with no match the header is
    /// unchanged.
    /// </summary>
    private void RemoveWayFromHeader(ITransportWay way)
    {
        IView? viewToRemove =
            HeaderLayout.Children.FirstOrDefault(sl =>
                ((sl as StackLayout)?.Children.First() as Material.TransportWayFrame)?.Way?.Equals(way) == true);
        if (viewToRemove != null) HeaderLayout.Children.Remove(viewToRemove);
    }

    /// <summary>
    /// Null or empty input adds nothing. Badges sort by TypeOrder, then name length, then name. For
    /// example, names 105, 5 and 12 of one type come out as 5, 12, 105.
    /// </summary>
    private void AddLineBagesToLinesLayoutAndSubscribeToBageClickEvents(
        IEnumerable<ITransportLine>? linesAcross)
    {
        if (!(linesAcross?.Any() ?? false))
        {
            return;
        }

        foreach (var line in linesAcross.OrderBy(l => l.TypeOrder).ThenBy(l => l.Name.Length).ThenBy(l => l.Name))
        {
            TransportBadge transportBadge = new TransportBadge();
            transportBadge.SetLine(line);
            transportBadge.OnClick += LineBadgeClicked;
            LinesLayout.Children.Add(transportBadge);
        }
    }

    /// <summary>
    /// Every child is assumed to be a TransportBadge. The click handlers are detached before the
    /// children are dropped.
    /// </summary>
    private void UnsubscribeLineBageClickEventsAndClearLinesLayout()
    {
        foreach (var view in LinesLayout.Children)
        {
            ((TransportBadge)view).OnClick -= LineBadgeClicked;
        }
        LinesLayout.Children.Clear();
    }

    /// <summary>
    /// A tap on another trip switches the current trip and redraws. A tap on the current one skips
    /// the rebuild but still runs the command.
    /// </summary>
    private void WayClicked(Material.TransportWayFrame frame)
    {
        if (CurrentWay != frame.Way)
        {
            UnsubscribeLineBageClickEventsAndClearLinesLayout();
            if (CurrentWay != null) CurrentWay.PropertyChanged -= RefreshWayOnWayPropertyChanged;
            CurrentWay = frame.Way;
            UpdateViewOnCurrentWayChanged();
            RefreshView();
        }
        CurrentWayChangedCommand?.Execute(CurrentWay);
    }
    
    private void LineBadgeClicked(object obj)
    {
        // Anything other than a line is ignored.
        if (obj is not ITransportLine line) return;
        LineSelectedCommand?.Execute(line);
    }
    
    private void RemoveCurrentView()
    {
        // Without a current trip the close button does nothing.
        if (CurrentWay == null) return;
        RemoveCurrentWayCommand?.Execute(CurrentWay);
    }
}
