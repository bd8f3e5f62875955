/*
 * Binding converter that maps a string to a visibility flag: null or empty gives false, and any
 * other string, even whitespace, gives true.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Draleto.Common.Mobile.GeneralConverter
{
    public class NoVisibilityForEmptyStr : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a string throws InvalidCastException from this cast.
            if (string.IsNullOrEmpty((string)value))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
