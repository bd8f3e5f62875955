using System;
using System.Globalization;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// Text colour of a button from its enabled flag: white when enabled, gray when not.
    /// </summary>
    public class BtnTextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (bool)value ? Color.White : Color.Gray;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
