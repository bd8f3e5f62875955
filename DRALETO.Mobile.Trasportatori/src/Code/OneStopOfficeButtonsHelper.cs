using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.Models;

namespace DRALETO.Mobile.Trasportatori.Code
{
    /// <summary>
    /// Builds the step buttons of the One Stop Office page.
    /// </summary>
    public static class OneStopOfficeButtonsHelper
    {
        /// <summary>
        /// Adds the step whose text has the given localization code; the step added before it
        /// gets the arrow pointing to this one. Only the active step is enabled and coloured.
        /// </summary>
        public static void AddButton(OneStopOfficeButtonsModel buttons, string key, EventHandler click = null, bool isActive = false, Dictionary<string, string> placeholders = null)
        {
            if (buttons.Any())
            {
                buttons.Last().ArrowVisibility = true;
                buttons.Last().ArrowRowHeight = 30;
            }

            buttons.Add(new OneStopOfficeButtonModel
            {
                LocalizationCode = LocalizationHelper<DRIVERLocalizationKeys>.propertyDictionary[key],
                ButtonClick = click,
                Enabled = isActive,
                BackgrounStepColor = isActive ? Color.FromArgb(0, 59, 113) : Color.Gray,
                Placeholder = placeholders
            });
        }
    }
}
