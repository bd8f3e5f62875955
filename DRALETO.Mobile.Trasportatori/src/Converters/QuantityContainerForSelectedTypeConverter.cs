using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// The picker items for a selectable quantity N: the texts "1" to "N".
    /// </summary>
    public class QuantityContainerForSelectedTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Enumerable.Range(1, (int)value).Select(n => n.ToString()).ToList();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
