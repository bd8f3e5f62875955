/*
 * Shows the current truck mission. Each time the page appears, and after the job popup is closed,
 * it fetches mission data from the backend and passes the response to UpdateContext. That method
 * fills the view model's plate, gate-in time, tag and job list, or shows the empty label when the
 * response has no value. Picking a job stores it on the view model, opens the popup and hides the
 * navigation bar until Return_Clicked restores it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.ViewModels;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Interface;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DRALETO.TAS.OracleBackEndService.Core.ResponseTypes;
using DRALETO.TAS.OracleBackEndService.Core.ResponseObj;

namespace DRALETO.Mobile.Trasportatori.Views.Tms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TmsMissionPage : ContentPage
    {
        /// <summary>
        /// Yields null if BindingContext is ever replaced by an object of another type.
        /// </summary>
        private TMSMissionsPageModel ctx => BindingContext as TMSMissionsPageModel;

        public TmsMissionPage()
        {
            InitializeComponent();
            // The view model is set here, so ctx is usable before OnAppearing starts the first
            // load.
            this.BindingContext = new TMSMissionsPageModel();
        }

        public Task UpdateContext(TMSTruckMissionResponse info)
        {
            TMSTruckMission body = info.Value;

            if(body != null)
            {
                ctx.ActivityVisibility = false;

                ctx.LicensePlate = body.LicensePlate;
                ctx.GateInTime = body.GateInTime;
                ctx.Tag = body.TAG;

                List<TMSJobMissionItemModelPage> listItems = new List<TMSJobMissionItemModelPage>();


                // Null jobs are skipped, so the list can be shorter than body.Jobs.
                foreach (var item in body.Jobs)
                {
                    if (item != null)
                    {
                        // A job in EXE status shows the localized no-position label in place of
                        // its Position value.
                        string posizione = item.Status == DRALETO.TAS.OracleBackEndService.Core.Enum.TMSStatus.EXE ?
                            LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NOPOSITIONLABEL) :
                            item.Position;

                        listItems.Add(new TMSJobMissionItemModelPage
                        {
                            ContainerCode = item.ContainerCode,
                            ContainerType = item.ContainerType,
                            FullEmpty = item.FullEmpty,
                            ImportExport = item.ImportExport,
                            Position = posizione,
                            Status = item.Status,
                            IsImo = item.IsImo,
                            IsOOG = item.IsOOG,
                            IsRefer = item.IsReefer
                        });

                    }
                }

                // The whole collection is replaced on each load, so repeated reloads don't pile up
                // duplicate rows.
                ctx.ListItems = new ObservableCollection<TMSJobMissionItemModelPage>(listItems);

            }
            else
            {
                ctx.ActivityVisibility = false;
                ctx.EmptyLabelVisibility = true;
                ctx.InnerMainVisibility = false;
            }

            return null;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await LoadContext();

            
        }

        private async Task LoadContext()
        {
            // Reads the token stored under "TOKEN" and hands the response to UpdateContext as the
            // callback.
            await HttpHelper.GET<TMSTruckMissionResponse, DRIVERLocalizationKeys>(null, GlobalObs.BaseUrl + "TMS/GetTMSMissionInformation/",
                DependencyService.Get<IDependecyServices>().GetValueForKey("TOKEN", TypeCode.String) as string,
                UpdateContext,
                null, true, false);
        }

        private void listView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The selection is stored as is; a cleared selection yields null here.
            var item = e.SelectedItem as TMSJobMissionItemModelPage;

            NavigationPage.SetHasNavigationBar(this, false);
            ctx.JobSelected = item;
            popUp.IsVisible = true;
        }

        private async void Return_Clicked(object sender, EventArgs e)
        {
            NavigationPage.SetHasNavigationBar(this, true);

            popUp.IsVisible = false;

            // Reloads after closing the popup so the list shows fresh job statuses.
            await LoadContext();

        }


    }
}
