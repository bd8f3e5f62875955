using System;
using System.Globalization;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// Background of a job: white when its container checked valid, a light red when it did not.
    /// </summary>
    public class BackgroundJobSatusColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (bool)value ? Color.White : Color.FromHex("#61EB3430");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
