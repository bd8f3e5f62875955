/*
 * Page model holding one bindable flag for a return button, which starts false and notifies on
 * every assignment, even when unchanged.
 */
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using DRALETO.Localization.DRIVER;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class VolantinoPageModel : BaseMobilePageModel<VolantinoPageModel>
    {
        private bool _returnButtonEnabled;

        public bool ReturnButtonEnabled
        {
            get => _returnButtonEnabled;
            set
            {
                _returnButtonEnabled = value;
                OnPropertyChanged(nameof(ReturnButtonEnabled));
            }
        }
    }
}
