/*
 * Observable collection of button models that adds no members of its own.
 */
using System.Collections.ObjectModel;

namespace DRALETO.Mobile.Trasportatori.Models
{
    public class OneStopOfficeButtonsModel : ObservableCollection<OneStopOfficeButtonModel>
    {

    }
}
