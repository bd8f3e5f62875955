using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Code
{
    /// <summary>
    /// A forwarder row of the discharge full list; the chosen row is drawn with its own colour.
    /// </summary>
    public class ForwarderElement
    {
        public string ForwarderName { get; set; }

        public Color BackgrounColorElement { get; set; }
    }
}
