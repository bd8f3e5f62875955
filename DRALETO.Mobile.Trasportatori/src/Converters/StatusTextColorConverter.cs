using System;
using System.Globalization;
using DRALETO.TAS.OracleBackEndService.Core.Enum;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// Colour of a TMS job's status text: red to execute, dark orange in buffer, black executed.
    /// With ConverterParameter POPUP the text is white, as the popup's other labels on its orange frame.
    /// </summary>
    public class StatusTextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((parameter as string) == "POPUP")
            {
                return Color.White;
            }
            switch ((TMSStatus)value)
            {
                case TMSStatus.ACTIVE:
                    return Color.Red;
                case TMSStatus.HOLD:
                    return Color.DarkOrange;
                default:
                    return Color.Black;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
