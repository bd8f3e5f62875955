using System;
using System.Globalization;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// A DateTime or DateTime? as short date and time in the binding's culture; null gives an empty
    /// text.
    /// </summary>
    public class LocalCultureDateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is DateTime date ? date.ToString("g", culture) : string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
