/*
 * Page model for container-code entry that normalises whatever text is assigned.
 */
using System;
using System.Text.RegularExpressions;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using DRALETO.Localization.DRIVER;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class VerificaContainerPageModel : BaseMobilePageModel<VerificaContainerPageModel>
    {
        private string _containerCode;
        public override string Title { get => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.VERIFICACONTAINERPAGETITLE); }

        public string ContainerCode
        {
            get => _containerCode;
            set
            {
                if(value != null)
                {
                    // Removes every character outside ASCII letters and digits, then upper-cases:
                    // "ab-12 c" becomes "AB12C". Null is ignored, and notification happens only
                    // when the normalised code differs from the stored one, so retyping the same
                    // code with other separators notifies nothing.
                    string containerFound = Regex.Replace(value, "[^0-9a-zA-Z]+", "").ToUpper().Trim();

                    if (containerFound != _containerCode)
                    {
                        _containerCode = containerFound;
                        OnPropertyChanged(nameof(ContainerCode));
                    }
                }
            }
        }
    }
}
