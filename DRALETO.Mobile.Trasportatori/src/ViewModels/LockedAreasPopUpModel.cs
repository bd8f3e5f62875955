/*
 * Binding source for the locked-areas popup. It lists the areas and sizes its list view from how
 * many there are. Assigning a new non-null list notifies both the list and the computed height,
 * while null is ignored.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class LockedAreasPopUpModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With CallerMemberName, a call inside a setter without arguments would pass that
        /// property's name.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private List<LockedAreaInfoDTO> _lockedAreasList = new List<LockedAreaInfoDTO>();
        public List<LockedAreaInfoDTO> LockedAreasList
        {
            get => _lockedAreasList;
            set
            {
                if (value != null)
                {
                    _lockedAreasList = value;
                    OnPropertyChanged(nameof(LockedAreasList));
                    OnPropertyChanged(nameof(BlockedAreasListViewHeight));
                }
            }
        }

        /// <summary>
        /// 41 per area plus one extra row of 41. For example, 3 areas give 164, and an empty list
        /// gives 41. Changing the list in place does not refresh this value.
        /// </summary>
        public int BlockedAreasListViewHeight => ((_lockedAreasList.Count +1) * 41);

    }
}
