/*
 * Negates a boolean for XAML bindings; ConvertBack returns null whatever it receives.
 */
namespace TransportMapMaui.Converters
{
    public class InverseBoolConverter : IValueConverter
    {
        #region IValueConverter implementation

        public object Convert(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
        {
            // Null fails this test too, so a null binding value throws InvalidOperationException.
            if (!(value is bool))
                throw new InvalidOperationException("The target must be a boolean");

            return !(bool)value;
        }

        public object? ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
