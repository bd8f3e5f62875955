/*
 * Colours a TMS job row by its TMSStatus, for one-way display.
 */
using System;
using System.Globalization;
using DRALETO.TAS.OracleBackEndService.Core.Enum;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// Background of a TMS job: gray once executed, white otherwise.
    /// </summary>
    public class StatusBackgroundColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only EXE turns gray, while ACTIVE, HOLD and any other value stay white; a null value
            // makes the cast throw.
            return (TMSStatus)value == TMSStatus.EXE ? Color.Gray : Color.White;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
