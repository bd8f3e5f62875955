using System;
using System.Globalization;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.Models;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// Text of a One Stop Office step button: its key's text with #Num (numbers before you),
    /// #QueueNum (the queue number after its prefix), #date, #startTime and #endTime filled from the
    /// button's Placeholder, when it has one.
    /// </summary>
    public class OneStopOfficeButtonTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A self binding calls this with a null value until the cell has its context.
            var button = value as OneStopOfficeButtonModel;
            if (button == null)
            {
                return string.Empty;
            }
            string text = LocalizationHelper<DRIVERLocalizationKeys>.GetString(button.LocalizationCode);
            if (button.Placeholder != null)
            {
                string queueNum = LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PREFIXQUEUENUM) + button.Placeholder["QueueNum"];
                text = text.Replace("#Num", button.Placeholder["PrecNumbers"])
                           .Replace("#QueueNum", queueNum)
                           .Replace("#date", button.Placeholder["Date"])
                           .Replace("#startTime", button.Placeholder["StartOSOSessionValidity"])
                           .Replace("#endTime", button.Placeholder["EndOSOSessionValidity"]);
            }
            return text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
