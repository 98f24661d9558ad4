// Stands in for CommunityToolkit.Maui: the app imports these two namespaces and uses nothing in them
// (MapViewWrapup.cs:20, SchedulesPopupView.xaml.cs:1); a namespace exists only with a type in it.
namespace CommunityToolkit.Maui.Alerts
{
    public static class Imported;
}

namespace CommunityToolkit.Maui.Extensions
{
    public static class Imported;
}
