/*
 * Holds the bindable state of the main page: a collection of buttons, each pairing a command with
 * a localization code, a connectivity flag, and a completion flag.
 */
using System.Collections.ObjectModel;

using Xamarin.Forms;

using Draleto.Common;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;

using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.Code;

namespace DRALETO.Mobile.Trasportatori.Views
{
	public class MainPageModel : BaseMobilePageModel<MainPageModel>
	{
		private ObservableCollection<MainPageButton> _buttons = new ObservableCollection<MainPageButton>();
		public ObservableCollection<MainPageButton> Buttons
		{
			get => _buttons;
			set
			{
				// Notification fires only when a different collection is assigned; adding or
				// removing items is reported by the ObservableCollection itself.
				if (_buttons != value)
				{
					_buttons = value;
					OnPropertyChanged();
				}
			}
		}

		private bool _connectivity = true;
		public bool Connectivity
		{
			get => _connectivity;
			set
			{
				_connectivity = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Plain auto-property with no change notification, so bound views do not refresh when it
		/// changes.
		/// </summary>
		public bool PreavvisoCompleted { get; set; }
	}

	public class MainPageButton
	{
		public Xamarin.Forms.Command ClickEvent { get; set; }
		public string LocalizationCode { get; set; }
	}
}
