namespace TransportMapMaui.Resources.Styles
{
    public partial class BaseTheme
    {
        public BaseTheme()
        {
            // Loads the colours that every view and popup reads from this dictionary.
            InitializeComponent();
        }
    }
}
