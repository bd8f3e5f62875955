/*
 * Page model for the terminal map. The constructor loads a PNG embedded in this assembly once and
 * exposes it through the read-only Image property, which needs no notification.
 */
using System.Reflection;
using System.Text;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using DRALETO.Localization.DRIVER;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class MappaTerminalPageModel : BaseMobilePageModel<MappaTerminalPageModel>
    {
        public override string Title => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.MOBILE_SESSION_MAPPA_TERMINAL);
        public MappaTerminalPageModel()
        {
            Assembly? assembly = typeof(DRALETO.Mobile.Trasportatori.ViewModels.MappaTerminalPageModel).GetTypeInfo()!.Assembly;
            // The string must match the embedded resource's full name exactly, including case.
            this._image = ImageSource.FromResource("DRALETO.Mobile.Trasportatori.Resources.MappaTerminalFHD.png", assembly);
        }

        private ImageSource? _image;

        public ImageSource? Image
        {
            get
            {
                return _image;
            }
        }

    }
}
