/*
 * A map search control that lets the user type a query and shows matching transport lines and
 * stations as tappable badges. The typed text is pushed out through the two-way SearchText
 * property. Assigning new LineResults or StationResults lists fills two fixed pools of badges, 20
 * for lines and 10 for stations, and any extra results appear as a "+N" count. Tapping a badge or
 * setting Selected swaps the text entry for a single badge and runs the matching line or station
 * command with the object's ID. RefreshView works out which parts are visible from the current
 * selection and entry focus, and it runs after every selection, focus and results change.
 */
using System.Collections.Specialized;
using System.Windows.Input;
using Microsoft.Maui.Layouts;
using CommunityToolkit.Maui.Core.Platform;
using CommunityToolkit.Mvvm.Input;
using Localization;
using TransportMapMaui.Core;
using TransportMapMaui.Models;
using TransportMapMaui.Resources.Styles;
using TransportMapMaui.Utils;
using TransportMapMaui.Views.Material;
using Colors = Microsoft.Maui.Graphics.Colors;
using Grid = Microsoft.Maui.Controls.Grid;
using ImageButton = Microsoft.Maui.Controls.ImageButton;
using Label = Microsoft.Maui.Controls.Label;

namespace TransportMapMaui.Views;

public class SearchView : MaterialFrame
{
	/// <summary>
	/// The menu button copies this command once, when it is built in the constructor.
	/// MenuCommandChanged then passes each later value on to the button.
	/// </summary>
	public static readonly BindableProperty MenuCommandProperty = BindableProperty.Create(
		nameof(OnMenuCommand), typeof(ICommand), typeof(SearchView),
		propertyChanged: MenuCommandChanged);

	/// <summary>
	/// No change callback is attached, so SelectedChanged reads this command each time it runs and
	/// always uses the latest binding.
	/// </summary>
	public static readonly BindableProperty StationSelectedProperty = BindableProperty.Create(
		nameof(OnStationSelectedCommand), typeof(ICommand), typeof(SearchView));

	public ICommand OnMenuCommand
	{
		get => (ICommand)GetValue(MenuCommandProperty);
		set => SetValue(MenuCommandProperty, value);
	}
	
	public ICommand OnStationSelectedCommand
	{
		get => (ICommand) GetValue(StationSelectedProperty);
		set => SetValue(StationSelectedProperty, value);
	}
	
	public static readonly BindableProperty LineSelectedProperty = BindableProperty.Create(
		nameof(OnLineSelectedCommand), typeof(ICommand), typeof(SearchView));

	public ICommand OnLineSelectedCommand
	{
		get => (ICommand) GetValue(LineSelectedProperty);
		set => SetValue(LineSelectedProperty, value);
	}
	
	/// <summary>
	/// GetSearchBarView copies the placeholder during construction. PlaceholderChanged passes later
	/// string values to the entry, and a null value leaves the old placeholder in place.
	/// </summary>
	public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(
		nameof(Placeholder), typeof(string), typeof(SearchView),
		propertyChanged: PlaceholderChanged);
	
	public string Placeholder
	{
		get => (string)GetValue(PlaceholderProperty);
		set => SetValue(PlaceholderProperty, value);
	}
	
	/// <summary>
	/// Both result properties share ResultsPropertyChanged, which rebuilds both badge layouts. A
	/// rebuild happens only when a different list is assigned, not when an existing list is changed
	/// in place.
	/// </summary>
	public static readonly BindableProperty LineResultsProperty = BindableProperty.Create(
		nameof(LineResults), typeof(IReadOnlyList<ITransportLine>), typeof(SearchView),
		propertyChanged: ResultsPropertyChanged);
	
	public IReadOnlyList<ITransportLine> LineResults
	{
		get => (IReadOnlyList<ITransportLine>)GetValue(LineResultsProperty);
		set => SetValue(LineResultsProperty, value);
	}

	/// <summary>
	/// SearchTextPropertyChanged writes to the entry only when the text differs. This stops a loop
	/// with SearchBarTextChanged, which writes the entry text back here.
	/// </summary>
	public static readonly BindableProperty SearchTextProperty = BindableProperty.Create(
		nameof(SearchText), typeof(string), typeof(SearchView),
		defaultBindingMode: BindingMode.TwoWay,
		propertyChanged: SearchTextPropertyChanged
	);
	
	public string SearchText
	{
		get => (string)GetValue(SearchTextProperty);
		set => SetValue(SearchTextProperty, value);
	}

	public static readonly BindableProperty SelectedProperty = BindableProperty.Create(
		nameof(Selected), typeof(SelectedObject), typeof(SearchView),
		defaultBindingMode: BindingMode.TwoWay,
		propertyChanged: SelectedChanged
	);
	
	public SelectedObject Selected
	{
		get => (SelectedObject)GetValue(SelectedProperty);
		set => SetValue(SelectedProperty, value);
	}
	
	public static readonly BindableProperty StationResultsProperty = BindableProperty.Create(
		nameof(StationResults), typeof(IReadOnlyList<ITransportStation>), typeof(SearchView),
		propertyChanged: ResultsPropertyChanged);
	
	public IReadOnlyList<ITransportStation> StationResults
	{
		get => (IReadOnlyList<ITransportStation>) GetValue(StationResultsProperty);
		set => SetValue(StationResultsProperty, value);
	}

	/// <summary>
	/// These are the badge pool sizes. With 27 line results, 20 badges are shown and LinesMoreLabel
	/// reads "+7".
	/// </summary>
	private const int MAX_LINES = 20;
	private const int MAX_STATIONS = 10;

	private readonly Entry SearchBar;
	private readonly FlexLayout LinesLayout;
	private readonly Label LinesCaption;
	private readonly Label LinesMoreLabel;
	private readonly FlexLayout StationsLayout;
	private readonly Label StationsCaption;
	private readonly Label StationsMoreLabel;
	private readonly ImageButton CloseButton;
	private readonly ImageButton MenuButton;
	private readonly TransportBadge Badge;
	private readonly Grid SearchResultsLayout;

	/// <summary>
	/// The pools are filled once in the constructor, with click handlers attached, and are reused
	/// on every rebuild so no handlers are added twice.
	/// </summary>
	private readonly List<ITransportBadge> lineBadges = [];
	private readonly List<ITransportBadge> stationBadges = [];

	/// <summary>
	/// This lock makes the async void ResultsCollectionChanged run one call at a time. Without it,
	/// back-to-back list changes could clear and refill the layouts at the same moment.
	/// </summary>
	protected readonly AsyncMutex CollectionChangedLock = new();

	public static readonly double SEARCH_HEIGHT = 46;
	public static readonly double CORNER_RADIUS = 8;
	public static readonly double SEARCH_MARGIN_LEFT = 10;
	public static readonly double SEARCH_MARGIN_TOP = 4;
	/// <summary>
	/// This value is the entry's vertical margin, and the badge adds 14 to it so the badge fills
	/// the same row.
	/// </summary>
	public static readonly double SEARCH_HEIGHT_MARGIN = 8;
	public static readonly double SEARCH_PADDING_TOP = 16;

	public SearchView()
	{
		AutomationId = nameof(SearchView);
		
		// The theme must be merged first so that the "Gray700" lookup on the next line can find
		// its value.
		Resources.MergedDictionaries.Add(new BaseTheme());
		
		this.SetAppThemeColor(BackgroundColorProperty, Colors.White, (Color)Resources["Gray700"]);
		this.SetAppThemeColor(BorderColorProperty, Colors.DarkGrey, Colors.Transparent);
		CornerRadius = (float) CORNER_RADIUS;
		Elevation = 0;
		HasShadow = false;
		Margin = new Thickness(SEARCH_MARGIN_LEFT, 0);
		Padding = 0;
		
		// Row 0 holds the search field and row 1 holds the results panel below it.
		var hostGrid = new Grid
		{
			RowDefinitions =
			{
				new RowDefinition {Height = GridLength.Auto},
				new RowDefinition {Height = GridLength.Star}
			}
		};
		
		var fieldGrid = new Grid
		{
			RowDefinitions =
			{
				new RowDefinition {Height = GridLength.Auto}
			},
			ColumnDefinitions =
			{
				new ColumnDefinition {Width = GridLength.Star},
				new ColumnDefinition {Width = GridLength.Auto},
				new ColumnDefinition {Width = GridLength.Auto}
			},
			Padding = new Thickness(10, 0),
		};
		// The entry and the selection badge share cell (0,0). RefreshView hides the entry whenever
		// something is selected, so the two are never visible together.
		fieldGrid.Add(SearchBar =  GetSearchBarView(), 0, 0);
		fieldGrid.Add(Badge = GetBadgeView(), 0, 0);
		// Grid.Add takes the column before the row, so the close button sits in column 1 and the
		// menu button in column 2.
		fieldGrid.Add(CloseButton = GetCloseButtonView(), 1, 0);
		fieldGrid.Add(MenuButton = GetMenuButtonView(), 2, 0);
		
		// The six rows are the caption, badges and "+N" label for lines, followed by the same
		// three for stations. The panel starts hidden until RefreshView finds results while the
		// entry has focus.
		SearchResultsLayout = new Grid
		{
			RowDefinitions =
			{
				new RowDefinition {Height = GridLength.Auto},
				new RowDefinition {Height = GridLength.Auto},
				new RowDefinition {Height = GridLength.Auto},
				new RowDefinition {Height = GridLength.Auto},
				new RowDefinition {Height = GridLength.Auto},
				new RowDefinition {Height = GridLength.Auto}
			},
			ColumnDefinitions =
			{
				new ColumnDefinition {Width = GridLength.Star}
			},
			Padding = new Thickness(10, 4),
			IsVisible = false
		};
		SearchResultsLayout.Add(LinesCaption = GetLinesCaptionView(), 0, 0);
		SearchResultsLayout.Add(LinesLayout = GetLinesLayout(), 0, 1);
		SearchResultsLayout.Add(LinesMoreLabel = GetLinesMoreLabel(), 0, 2);
		
		SearchResultsLayout.Add(StationsCaption = GetStationsCaptionView(), 0, 3);
		SearchResultsLayout.Add(StationsLayout = GetStationsLayout(), 0, 4);
		SearchResultsLayout.Add(StationsMoreLabel = GetStationsMoreLabel(), 0, 5);

		hostGrid.Add(fieldGrid, 0, 0);
		hostGrid.Add(SearchResultsLayout, 0, 1);
		
		Content = hostGrid;
		
		for (var i = 0; i < MAX_LINES; i++)
		{
			var badge = new TransportBadge();
			badge.OnClick += BadgeClicked;
			lineBadges.Add(badge);
		}
		
		for (var i = 0; i < MAX_STATIONS; i++)
		{
			var badge = new TransportBadge();
			badge.OnClick += BadgeClicked;
			stationBadges.Add(badge);
		}
	}

	/// <summary>
	/// The text starts empty and is filled with "+N" by ResultsCollectionChanged when there are
	/// more stations than badges.
	/// </summary>
	protected Label GetStationsMoreLabel()
	{
		var label = new LabelNunito
		{
			AutomationId = $"{nameof(SearchView)}_{nameof(StationsMoreLabel)}",
			Text = "",
			Padding = new Thickness(8, 2, 8, 0)
		};
		label.SetAppThemeColor(Label.TextColorProperty, Colors.Black, Colors.White);
		return label;
	}

	/// <summary>
	/// Badges are placed in a column that wraps into extra columns when it runs out of space.
	/// </summary>
	protected FlexLayout GetStationsLayout()
	{
		return new FlexLayout
		{
			AutomationId = $"{nameof(SearchView)}_{nameof(StationsLayout)}",
			AlignItems = FlexAlignItems.End,
			Direction = FlexDirection.Column,
			JustifyContent = FlexJustify.End,
			Wrap = FlexWrap.Wrap,
		};
	}

	protected LabelNunito GetStationsCaptionView()
	{
		var label = new LabelNunito
		{
			AutomationId = $"{nameof(SearchView)}_{nameof(StationsCaption)}",
			NunitoStyle = nameof(NunitoStyle.SemiBold),
			Text = Strings.search_stations,
			TextColor = Colors.Gray,
			Padding = new Thickness(0, 4, 0, 2)
		};
		label.SetAppThemeColor(Label.TextColorProperty, Colors.DarkGray, Colors.LightGray);
		return label;
	}

	protected Label GetLinesMoreLabel()
	{
		var label = new Label
		{
			AutomationId = $"{nameof(SearchView)}_{nameof(LinesMoreLabel)}",
			Text = "",
			Padding = new Thickness(8, 0)
		};
		label.SetAppThemeColor(Label.TextColorProperty, Colors.Black, Colors.White);
		return label;
	}

	protected FlexLayout GetLinesLayout()
	{
		return new FlexLayout
		{
			AutomationId = $"{nameof(SearchView)}_{nameof(LinesLayout)}",
			AlignItems = FlexAlignItems.End,
			Direction = FlexDirection.Column,
			JustifyContent = FlexJustify.End,
			Wrap = FlexWrap.Wrap,
		};
	}

	protected LabelNunito GetLinesCaptionView()
	{
		var label = new LabelNunito
		{
			AutomationId = $"{nameof(SearchView)}_{nameof(LinesCaption)}",
			NunitoStyle = nameof(NunitoStyle.SemiBold),
			Text = Strings.search_lines,
			Padding = new Thickness(0, 0, 0, 2)
		};
		label.SetAppThemeColor(Label.TextColorProperty, Colors.DarkGray, Colors.LightGray);
		return label;
	}

	/// <summary>
	/// OnMenuCommand is still at its default while the constructor runs, so the real command
	/// arrives later through MenuCommandChanged.
	/// </summary>
	protected ImageButton GetMenuButtonView()
	{
		return new ImageButton
		{
			AutomationId = $"{nameof(SearchView)}_{nameof(MenuButton)}",
			Source = "ic_menu_grey",
			Padding = new Thickness(4, 7, 8, 7),
			WidthRequest = DeviceInfo.Platform == DevicePlatform.iOS ? 30 : 42, // special handling needed!
			MaximumHeightRequest = 32,
			Command = OnMenuCommand
		};
	}

	/// <summary>
	/// CloseCommand creates a new Command each time it is read, so this button keeps the one it
	/// gets here. The button stays hidden until something is selected.
	/// </summary>
	protected ImageButton GetCloseButtonView()
	{
		return new ImageButton
		{
			AutomationId = $"{nameof(SearchView)}_{nameof(CloseButton)}",
			Source = "ic_close_grey",
			WidthRequest = DeviceInfo.Platform == DevicePlatform.iOS ? 30 : 42, // special handling needed!
			HeightRequest = DeviceInfo.Platform == DevicePlatform.iOS ? 30 : 42,
			IsVisible = false,
			Padding = new Thickness(4, 7, 8, 7),
			Command = CloseCommand
		};
	}

	/// <summary>
	/// The badge shows the selected line or station in place of the entry, and it starts hidden.
	/// </summary>
	protected TransportBadge GetBadgeView()
	{
		return new TransportBadge
		{
			AutomationId = $"{nameof(SearchView)}_{nameof(Badge)}",
			MaxNameLength = 50,
			Opacity = 1,
			IsVisible = false,
			Margin = new Thickness(8, SEARCH_HEIGHT_MARGIN+14, 4, SEARCH_HEIGHT_MARGIN+14),
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.Start
		};
	}

	protected MaterialEntry GetSearchBarView()
	{
		var searchBar = new MaterialEntry
		{
			AutomationId = $"{nameof(SearchView)}_{nameof(SearchBar)}",
			FontFamily = "Nunito-Regular",
			Placeholder = Placeholder,
			HeightRequest = SEARCH_HEIGHT,
			Margin = new Thickness(8, SEARCH_HEIGHT_MARGIN, 4, SEARCH_HEIGHT_MARGIN),
			BackgroundColor = Colors.Transparent
		};
		searchBar.SetAppThemeColor(Entry.TextColorProperty, Colors.Black, Colors.White);
		
		searchBar.TextChanged += SearchBarTextChanged;
		// Focus gained and focus lost both go to the same handler, which checks e.IsFocused.
		searchBar.Focused += SearchBarFocused;
		searchBar.Unfocused += SearchBarFocused;
		
		return searchBar;
	}
	
	private static void PlaceholderChanged(BindableObject bindable, object oldValue, object newValue)
	{
		if (bindable is not SearchView searchView) return;
		if (newValue is string placeholder)
		{
			searchView.SearchBar.Placeholder = placeholder;
		}
	}

	/// <summary>
	/// The sender and event arguments are null because ResultsCollectionChanged reads the current
	/// lists directly.
	/// </summary>
	private static void ResultsPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		(bindable as SearchView)?.ResultsCollectionChanged(null, null);
	}

	private static void SearchTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		if (bindable is not SearchView searchView) return; 
		if (newValue is string searchText && !searchText.Equals(searchView.SearchBar.Text))
		{
			searchView.SearchBar.Text = searchText;
		}
	}
	
	/// <summary>
	/// The entry is unfocused first so that the RefreshView call at the end shows the badge instead
	/// of the results. If the new value is neither a line nor a station, including null, the code
	/// clears whichever kind the badge held and runs the matching command with null. When no line
	/// was held, this falls through to the station command.
	/// </summary>
	private static void SelectedChanged(BindableObject bindable, object oldValue, object newValue)
	{
		if (bindable is not SearchView searchView) return;

		searchView.SearchBar.Unfocus();
		
		if ((newValue as SelectedObject)?.Value is TransportLine line)
		{
			searchView.Badge.SetLine(line);
			searchView.OnLineSelectedCommand?.Execute(line.ID);
		}
		else if ((newValue as SelectedObject)?.Value is TransportStation station)
		{
			searchView.Badge.SetStation(station);
			searchView.OnStationSelectedCommand?.Execute(station.ID);
		}
		else if (searchView.Badge.Line != null)
		{
			searchView.Badge.SetLine(null);
			searchView.OnLineSelectedCommand?.Execute(null);
		}
		else
		{
			searchView.Badge.SetStation(null);
			searchView.OnStationSelectedCommand?.Execute(null);
		}
		
		searchView.RefreshView();
	}

	private static void MenuCommandChanged(BindableObject bindable, object oldValue, object newValue)
	{
		if (bindable is not SearchView searchView) return;
		// This skips the update when the property changes before the constructor has created the
		// button.
		if (searchView.MenuButton == null!) return;
		if (newValue is ICommand commandValue)
		{
			searchView.MenuButton.Command = commandValue;
		}
	}

	/// <summary>
	/// A pool badge passes its line or station here. Because Selected is two-way, the new selection
	/// also flows back to the binding source, and SelectedChanged does the rest.
	/// </summary>
	protected void BadgeClicked(object obj)
	{
		Selected = new SelectedObject(obj) { Focus = true };
	}

	/// <summary>
	/// Clearing the text goes through SearchBarTextChanged, which clears SearchText. Setting
	/// Selected to null runs SelectedChanged only if something was selected before.
	/// </summary>
	protected ICommand CloseCommand => new Command(() =>
	{
		SearchBar.Text = null!;
		Selected = null!;
	});

	/// <summary>
	/// For example, with a line selected and the entry unfocused, the entry and results are hidden
	/// while the badge and close button are shown. With nothing selected, a focused entry, 3 lines
	/// and no stations, only the lines caption, the lines layout and the results panel are shown.
	/// </summary>
	private void RefreshView()
	{
		var selected = Badge.Line != null || Badge.Station != null;
		var badgeVisible = selected && !SearchBar.IsFocused;
		
		SearchBar.IsVisible = !selected;
		Badge.IsVisible = badgeVisible;
		CloseButton.IsVisible = selected;
		LinesLayout.IsVisible = LinesCaption.IsVisible = SearchBar.IsFocused && LineResults is {Count: > 0};
		StationsLayout.IsVisible = StationsCaption.IsVisible = SearchBar.IsFocused && StationResults is {Count: > 0};
		SearchResultsLayout.IsVisible = LinesLayout.IsVisible || StationsLayout.IsVisible;
	}
	
	private async void ResultsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs? e)
	{
		using (await CollectionChangedLock.Acquire())
		{
			// Both layouts are cleared before each refill, so a badge is never added to a layout
			// twice.
			LinesLayout.Children.Clear();
			StationsLayout.Children.Clear();

			// If both lists are null or empty, the layouts stay cleared and the view is refreshed
			// before the method returns. The more-labels keep their previous text.
			if (LineResults?.Any() != true && StationResults?.Any() != true)
			{
				RefreshView();
				return;
			}
			
			// The loop stops at whichever is smaller, the number of results or the pool size, so
			// the index never goes past either list.
			for (var x = 0; x < (LineResults?.Count ?? 0) && x < lineBadges.Count; x++)
			{
				lineBadges[x].SetLine(LineResults[x]);
				LinesLayout.Children.Add(lineBadges[x]);
			}

			for (var x = 0; x < (StationResults?.Count ?? 0) && x < stationBadges.Count; x++)
			{
				stationBadges[x].SetStation(StationResults[x]);
				StationsLayout.Children.Add(stationBadges[x]);
			}
			
			// A null list gives a null count, and the comparison is then false, so the label is
			// hidden. For example, 13 stations give 10 badges and "+3".
			LinesMoreLabel.IsVisible = LineResults?.Count > lineBadges.Count;
			LinesMoreLabel.Text = LinesMoreLabel.IsVisible ? $"+{LineResults.Count-lineBadges.Count}" : "";
			
			StationsMoreLabel.IsVisible = StationResults?.Count > stationBadges.Count;
			StationsMoreLabel.Text = StationsMoreLabel.IsVisible ? $"+{StationResults.Count-stationBadges.Count}" : "";
			
			RefreshView();
		}
	}
	
	/// <summary>
	/// This handles both Focused and Unfocused. On focus loss the keyboard is hidden before the view
	/// is refreshed for the new focus state.
	/// </summary>
	private async void SearchBarFocused(object? sender, FocusEventArgs e)
	{
		// On focus loss the toolkit's HideKeyboardAsync is awaited before RefreshView, so the
		// results close after the keyboard is hidden.
		if (!e.IsFocused) await SearchBar.HideKeyboardAsync(CancellationToken.None);
		RefreshView();
	}
	
	/// <summary>
	/// Every edit in the entry is passed to SearchText, so the bound source sees the typing as it
	/// happens.
	/// </summary>
	private void SearchBarTextChanged(object? sender, TextChangedEventArgs e)
	{
		SearchText = SearchBar.Text;
	}
}
