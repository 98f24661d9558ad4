// Stands in for CommunityToolkit.Maui's AppBuilderExtensions.
using Microsoft.Maui.Hosting;

namespace CommunityToolkit.Maui;

public static class AppBuilderExtensions
{
    // The toolkit registers its popup handlers here; popups here need none.
    public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
}
