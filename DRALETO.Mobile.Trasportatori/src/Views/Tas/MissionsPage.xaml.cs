/*
 * Shows a truck's missions in a list and lets the driver add a mission, delete one or open its
 * details. OnAppearing builds two AutoMapper mappers and then calls LoadContext, which fetches the
 * missions. HttpHelper hands the response to OnSuccessLoadContext, which maps it into a new page
 * model, wires each row's delete command and replaces the BindingContext.
 * GlobalObs.ScrollPositionIndex is shared across pages: selecting a row stores its index, adding
 * resets it to 0, and OnAppearing scrolls back to it. The mappers must be built before LoadContext
 * runs, because the success callback uses mapper.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using Draleto.Common.Service;
using Draleto.Totem.OracleAccessService.Core.Totem;
using DRALETO.Localization.DRIVER;
using DRALETO.Localization.Service.Const;
using DRALETO.Mobile.Trasportatori.Helpers;
using DRALETO.Mobile.Trasportatori.ViewModels;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using DRALETO.TAS.OracleBackEndService.Core.ResponseObj;
using DRALETO.TAS.OracleBackEndService.Core.ResponseTypes;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views.Tas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MissionsPage : ContentPage
    {
        /// <summary>
        /// Null until the first OnAppearing and rebuilt on each one; OnSuccessLoadContext depends
        /// on it.
        /// </summary>
        private IMapper mapper;
        /// <summary>
        /// Used only by Aggiungi_Tapped to turn the availability response into the add-mission
        /// model.
        /// </summary>
        private IMapper addMissionMapper;

        /// <summary>
        /// Reads the current BindingContext on every access, so after OnSuccessLoadContext swaps
        /// the model, ctx refers to the new one; it is null if the context is any other type.
        /// </summary>
        private MissionsPageModel ctx => BindingContext as MissionsPageModel;

        /// <summary>
        /// Resolved once per page instance; LoadContext resolves the service again instead of using
        /// this field.
        /// </summary>
        private IDependecyServices dependecyObj = DependencyService.Get<IDependecyServices>();

        public MissionsPage()
        {
            InitializeComponent();
            NavigationPage.SetBackButtonTitle(this, string.Empty);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<iOS>(), true);
            // Starts with an empty model so ctx is not null while the first load is still pending.
            BindingContext = new MissionsPageModel();
        }

        /// <summary>
        /// Success callback for LoadContext; mapper must already be built when it runs.
        /// </summary>
        public Task OnSuccessLoadContext(TruckMissionsResponse info)
        {
            var d = mapper.Map<MissionsPageModel>(info);
            foreach (var s in d.ListItems)
            {
                // Each load produces new row objects, so the delete command has to be attached
                // again after every mapping.
                s.DeleteItemCommand = new Command<MissionItemModelPage>(OnDelete);
            }
            // From here on, ctx points to this model, so the visibility flags that OnAppearing
            // sets after the load apply to it.
            BindingContext = d;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The jobs of a mission become its job rows.
        /// </summary>
        private static void ConfigureJobs(IMemberConfigurationExpression<TruckMission, MissionItemModelPage, IEnumerable<JobMissionItemModelPage>> opt)
            => opt.MapFrom(src => src.Jobs);

        /// <summary>
        /// The missions of the response become the rows of the list.
        /// </summary>
        private static void ConfigureListItems(IMemberConfigurationExpression<TruckMissionsResponse, MissionsPageModel, ObservableCollection<MissionItemModelPage>> opt)
            => opt.MapFrom(src => src.Value);

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            mapper = new MapperConfiguration(cfg =>
            {
                // Properties only: AutoMapper 10 scanning methods fails on .NET 7 and later runtimes.
                cfg.ShouldMapMethod = m => false;
                cfg.CreateMap<JobMission, JobMissionItemModelPage>();
                // TimeFrame takes the start of BookedTimeFrame, or null when the mission has no
                // booked frame.
                cfg.CreateMap<TruckMission, MissionItemModelPage>()
                    .ForMember(tgt => tgt.Jobs, ConfigureJobs)
                    .ForMember(tgt => tgt.TimeFrame, opt => opt.MapFrom(src => src.BookedTimeFrame != null ? (DateTime?)src.BookedTimeFrame.Start : null));
                // LastUpdate is stamped with the device's local time at mapping, not taken from
                // the response.
                cfg.CreateMap<TruckMissionsResponse, MissionsPageModel>()
                    .ForMember(tgt => tgt.ListItems, ConfigureListItems)
                    .ForMember(tgt => tgt.LastUpdate, opt => opt.MapFrom(src => DateTime.Now));
            }).CreateMapper();

            addMissionMapper = new MapperConfiguration(cfg =>
            {
                // Properties only: AutoMapper 10 scanning methods fails on .NET 7 and later runtimes.
                cfg.ShouldMapMethod = m => false;
                cfg.CreateMap<PreavvisoAvailableLoadDTO, AddMissionPageModel>();
            }).CreateMapper();

            ctx.InnerMainVisibility = false;

            await LoadContext();

            // Index 0 means no scroll is needed; an index past the end is ignored. With 5 rows,
            // index 3 scrolls and index 5 does not.
            if (ctx.ListItems != null && GlobalObs.ScrollPositionIndex != 0 && GlobalObs.ScrollPositionIndex < ctx.ListItems.Count())
            {
                // IndexOf(ElementAt(i)) gives i unless an equal item appears earlier; the -1
                // passes no group for a list without groups.
                listview.ScrollTo(ctx.ListItems.IndexOf(ctx.ListItems.ElementAt(GlobalObs.ScrollPositionIndex)), -1, ScrollToPosition.Center, true);
            }

            ctx.InnerMainVisibility = true;
            ctx.ActivityVisibility = false;
        }

        /// <summary>
        /// Turns the spinner on but never off; each caller turns it off after the await.
        /// </summary>
        private async Task LoadContext()
        {
            ctx.ActivityVisibility = true;
            await HttpHelper.GET<TruckMissionsResponse, DRIVERLocalizationKeys>(
                null,
                GlobalObs.BaseUrl + "TASOracle/GetMissions/",
                DependencyService.Get<IDependecyServices>().GetValueForKey("TOKEN", TypeCode.String) as string,
                OnSuccessLoadContext,
                null,
                true,
                false);
        }

        /// <summary>
        /// Resets the stored row so that coming back from the add flow does not scroll.
        /// </summary>
        private async void Aggiungi_Tapped(object sender, EventArgs e)
        {
            GlobalObs.ScrollPositionIndex = 0;

            var d = await HttpHelper.GET<PreavvisoAvailableLoadResponse, DRIVERLocalizationKeys>(
                this,
                GlobalObs.BaseUrl + "TASOracle/PreavvisoJobAvailableType",
                dependecyObj.GetValueForKey("TOKEN", TypeCode.String) as string,
                null,
                null,
                true,
                false);

            // Navigates only when the request succeeded and at least one of the five load kinds is
            // enabled; a failed request also ends in the no-more-jobs alert.
            if (d.Success &&
                (d.Value.EnableExportEmpty ||
                 d.Value.EnableExportFull ||
                 d.Value.EnableImportEmpty ||
                 d.Value.EnableImportEmptyQTA ||
                 d.Value.EnableImportFull))
            {
                var s = addMissionMapper.Map<PreavvisoAvailableLoadDTO, AddMissionPageModel>(d.Value);
                s.PopUpVisibility = true;
                await Navigation.PushAsync(new AddMissionPage() { BindingContext = s }, true);
                return;
            }

            await DisplayAlert(
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NOMOREJOBALERT),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
        }

        /// <summary>
        /// Only shows a tip on how to delete; it removes nothing.
        /// </summary>
        private async void ToolbarBinCommand(object sender, EventArgs e)
        {
            await DisplayAlert(
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.TIPDELETEITEM),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
        }

        /// <summary>
        /// Has the callback shape that DeleteMission expects; obj is ignored, and the spinner that
        /// LoadContext left on is hidden here.
        /// </summary>
        private async Task ReLoadContext(object obj)
        {
            await LoadContext();
            ctx.ActivityVisibility = false;
        }

        private async void OnDelete(MissionItemModelPage item)
        {
            if (await DisplayAlert(
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.CONFERMACANCELLAZIONEPREAVVISO),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PULSANTESI),
                "No"))
            {
                // The row version goes with the id; on success, ReLoadContext refreshes the list.
                await MissionHelper.DeleteMission<BoolResponse>(item.Id, item.RowVersion, this, ReLoadContext, null);
            }

            // Runs whichever button was chosen, against whatever model ctx points to once the
            // delete and reload have finished.
            if (!ctx.ListItems.Any())
            {
                ctx.EmptyLabelVisibility = true;
                ctx.InnerMainVisibility = true;
            }
        }

        /// <summary>
        /// The spinner is shown and hidden even when the selection is just cleared, which leaves
        /// CurrentSelection empty.
        /// </summary>
        private async void Listview_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ctx.ActivityVisibility = true;

            if (e.CurrentSelection.Any())
            {
                var selected = (MissionItemModelPage)e.CurrentSelection.First();
                // Single throws if no row, or more than one row, has the selected Id; the index is
                // kept so OnAppearing can scroll back to it.
                GlobalObs.ScrollPositionIndex = ctx.ListItems.IndexOf(ctx.ListItems.Single(item => item.Id == selected.Id));

                // The container check finishes before the details page is pushed.
                await MissionHelper.CheckContainer(this, selected);
                await Navigation.PushAsync(new MissionsDetailsPage() { BindingContext = selected }, true);
            }

            ctx.ActivityVisibility = false;
        }
    }
}
