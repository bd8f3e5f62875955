/*
 * A page that loads the driver's active interchanges from the backend, lists them, and opens a PDF
 * page for the one the user picks. When the page appears it turns on the iOS safe area, builds a
 * height animation for the refresh-message panel, starts the load, and plays that animation only
 * if the view model's message flag is still false. The initial load and the toolbar refresh send
 * the same GET, using a stored token, and pass the response to OnSuccessLoadContext. That method
 * maps each mission and its jobs into item models and replaces the view model's list. Toolbar
 * refreshes are throttled by a saved timestamp and a configured wait in seconds.
 */
using System;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using Draleto.Common.Mobile.Model;
using Draleto.Common.Mobile.Code;
using DRALETO.Configuration.DRIVER;
using DRALETO.Configuration.TAS;
using DRALETO.TAS.OracleBackEndService.Core.ResponseObj;
using DRALETO.TAS.OracleBackEndService.Core.ResponseTypes;
using DRALETO.Localization.DRIVER;
using DRALETO.Localization.Service.Const;
using DRALETO.Mobile.Trasportatori.Code;
using DRALETO.Mobile.Trasportatori.ViewModels;
using DRALETO.Mobile.Trasportatori.Views.Tas;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Draleto.Common.Service;
using Plugin.Connectivity.Abstractions;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using System.Threading.Tasks;

namespace DRALETO.Mobile.Trasportatori.Views.Intechange
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InterchangeListPage : ContentPage
	{

		/// <summary>
		/// Casts BindingContext with "as", so this is null if the page is given a binding context
		/// of another type.
		/// </summary>
		private DRALETO.Mobile.Trasportatori.ViewModels.InterchangeListPageModel ctx => BindingContext as DRALETO.Mobile.Trasportatori.ViewModels.InterchangeListPageModel;

		public InterchangeListPage()
		{
			// The view model is assigned before InitializeComponent, so the XAML bindings find it
			// when they are created.
			BindingContext = new DRALETO.Mobile.Trasportatori.ViewModels.InterchangeListPageModel();
			InitializeComponent();
		}

		Animation animationFadeIn;

		protected override void OnAppearing()
		{
			base.OnAppearing();

			Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<iOS>(), true);
			// Rebuilt on each appearance; it drives the panel's HeightRequest from 0 to 100.
			animationFadeIn = new Animation(d => msgRefreshStack.HeightRequest = d, 0, 100, Easing.SpringOut);

			LoadInterchangeList();

			// The animation's finish callback sets this flag to true, so later appearances skip
			// the animation while the same view model is bound.
			if (!ctx.MsgRefreshLabelVisibility)
			{
				LoadRefreshMessageAnimation();
			}

		}

		async void LoadInterchangeList()
		{
			// The busy indicator stays on until the GET and its success callback have finished.
			ctx.ActivityVisibility = true;
			// ChiamataHttp
			await HttpHelper.GET<TruckMissionsResponse, DRIVERLocalizationKeys>(null, GlobalObs.BaseUrl + "TASOracle/GetActiveInterchange/", DependencyService.Get<IDependecyServices>().GetValueForKey("TOKEN", TypeCode.String) as string, OnSuccessLoadContext);
			ctx.ActivityVisibility = false;
		}


		private async Task LoadRefreshMessageAnimation()
		{
			await Task.Delay(500);
			// Runs a 500 ms animation with a 16 ms frame rate; when it finishes it shows the
			// refresh message label.
			animationFadeIn.Commit(msgRefreshStack, "msgRefreshStack", 16, 500, Easing.SpringOut, (d, c) =>
			  {
				  if (ctx != null)
				  {
					  ctx.MsgRefreshLabelVisibility = true;
				  }
			  });
		}

		async void ToolbarRefreshCommand(object sender, EventArgs e)
		{

			#region RULE REFRESH
			var dependencyService = DependencyService.Get<IDependecyServices>();
			// The configured wait, read as a number of seconds.
			var timeToRefresh = (int)dependencyService.GetValueForKey(DriverConfigurationKeys.TIME_TO_WAIT_BEFORE_FOR_HTTPREQUEST_REFRESH.Code, TypeCode.Int32);
			string lastRefresh = (string)dependencyService.GetValueForKey(LocalAppConst.LAST_INTERCHANGELIST_REFRESH, System.TypeCode.String);

			DateTime lastRefreshDateTime = DateTime.MinValue;

			// If the stored value is missing or cannot be parsed, MinValue is kept, so the refresh
			// always runs.
			if (DateTime.TryParse(lastRefresh, out var parseResult))
				lastRefreshDateTime = parseResult;

			// For example, with a wait of 30 and a last refresh at 10:00:00, a tap at 10:00:20
			// does nothing, while a tap at 10:00:31 sends the request.
			if (lastRefreshDateTime.AddSeconds(timeToRefresh) < DateTime.Now)
			{
				#endregion

				ctx.ActivityVisibility = true;
				// ChiamataHttp
				await HttpHelper.GET<TruckMissionsResponse, DRIVERLocalizationKeys>(null, GlobalObs.BaseUrl + "TASOracle/GetActiveInterchange/", DependencyService.Get<IDependecyServices>().GetValueForKey("TOKEN", TypeCode.String) as string, OnSuccessLoadContext);
				ctx.ActivityVisibility = false;
				// The timestamp is saved only after the request completes, using DateTime's
				// default string form, which TryParse above reads back.
				await dependencyService.SaveValueForKey(LocalAppConst.LAST_INTERCHANGELIST_REFRESH, DateTime.Now.ToString());
			}
		}

		private async Task OnSuccessLoadContext(TruckMissionsResponse info)
		{
			if (info.Success)
			{
				List<InterchangeListItemModel> listItem = new List<InterchangeListItemModel>();

				// Each mission becomes one list item, and its jobs become that item's Jobs
				// sub-list.
				foreach (TruckMission item in info.Value)
				{
					//creo la listasubcollection
					var listSub = new System.Collections.Generic.List<DRALETO.Mobile.Trasportatori.ViewModels.JobMissionItemModelPage>();
					foreach (JobMission jobItem in item.Jobs)
					{
						listSub.Add(new JobMissionItemModelPage
						{
							Booking = jobItem.Booking,
							ContainerCode = jobItem.ContainerCode,
							ContainerType = jobItem.ContainerType,
							Forwarder = jobItem.Forwarder,
							FullEmpty = jobItem.FullEmpty,
							ImportExport = jobItem.ImportExport
						});
					}

					listItem.Add(new InterchangeListItemModel
					{
						Id = item.Id,
						LastChange = item.LastChange,
						LicensePlate = item.LicensePlate,
						Jobs = listSub
					});
				}

				// An empty result shows a notice, but the code still goes on to set an empty list
				// and show the main area.
				if (listItem.Count() == 0)
				{
					await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NOACTIVEINTERCHANGE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
				}

				// The whole collection is replaced rather than updated item by item.
				ctx.ListItems = new ObservableCollection<InterchangeListItemModel>(listItem);
				ctx.InnerMainVisibility = true;
			}
			else
			{
				// On failure only the alert is shown; the current list and visibility are left as
				// they were.
				await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ASSENZASERVIZI), LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
			}
		}

		private async void CollectionView_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// The first selected item's Id becomes the MissionID of the PDF page's view model.
			var sitem = (InterchangeListItemModel)e.CurrentSelection.First();
			await Navigation.PushAsync(
				new InterchangePDFPage()
				{
					BindingContext = new InterchangePDFPageModel
					{
						MissionID = sitem.Id
					}
				}
			);

		}
	}

}
