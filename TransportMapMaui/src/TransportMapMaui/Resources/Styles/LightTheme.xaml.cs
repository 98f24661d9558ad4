/*
 * Code-behind whose constructor loads the markup declared in its paired XAML file.
 */
namespace TransportMapMaui.Resources.Styles
{
    public partial class LightTheme
    {
        public LightTheme()
        {
            InitializeComponent();
        }
    }
}
