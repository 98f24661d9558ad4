/*
 * Code-behind that builds a XAML-defined resource dictionary of styles.
 */
using Microsoft.Maui.Controls;

namespace TransportMapMaui.Resources.Styles
{
    public partial class BaseStyles : ResourceDictionary
    {
        public BaseStyles()
        {
            // Loads the XAML entries; without this the dictionary stays empty.
            InitializeComponent();
        }
    }
}
