/*
 * Gives true for every binding, whatever its source holds.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// Always true, whatever the bound value.
    /// </summary>
    public class TrueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is never read, so null or a value of any type is accepted without a cast.
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
