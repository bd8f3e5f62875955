/*
 * Handles deleting one job from a mission's job list. The delete button walks up the visual tree
 * to find its job item, then asks for confirmation on the top page of the navigation stack. If the
 * user confirms, it hands the page, the job and the page's mission view model to
 * MissionHelper.DeleteOrUpdateMission.
 */
using Draleto.Common.Mobile.Helpers;
using System;
using System.Linq;
using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.CustomRenderer;
using DRALETO.Mobile.Trasportatori.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views.Tas.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class MissionJobsContentView : ContentView
    {
        public MissionJobsContentView()
        {
            InitializeComponent();
        }

        async void Delete_Clicked(object sender, EventArgs e)
        {
            // The button must sit inside a Frame inside a Grid whose BindingContext is the job
            // item, or these casts give null.
            MyButton btn = sender as MyButton;
            Frame frame = btn.Parent as Frame;
            Grid grid = frame.Parent as Grid;

            var deleteCtx = grid.BindingContext as ViewModels.JobMissionItemModelPage;
             
            // The last page in the navigation stack is taken as the hosting page, both for the
            // alert and for the mission context.
            var missionDetailsPage = (ContentPage)Navigation.NavigationStack.ToList().Last();

            bool answer = await missionDetailsPage.DisplayAlert(
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.CONFERMACANCELLAZIONEMOVIMENTO),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PULSANTESI), 
                "No");

            // Choosing "No" returns false and leaves the job untouched.
            if (answer == true)
            {
                await MissionHelper.DeleteOrUpdateMission(missionDetailsPage, deleteCtx, missionDetailsPage?.BindingContext as ViewModels.MissionItemModelPage);
            }
        }
    }
}
