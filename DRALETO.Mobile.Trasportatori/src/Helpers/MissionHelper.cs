/*
 * Turns the jobs held by a page's view model into JobDTO lists and sends them to the TASOracle
 * create, update and delete endpoints with the stored TOKEN. Booking and forwarder values are
 * Base64-encoded before sending. Success callbacks rebuild JobMissionItemModelPage lists from the
 * returned TruckMission. CheckContainer then fetches per-container verification results, and
 * AssignStatus marks each job valid or invalid. After a create or update from a cycle page, the
 * navigation stack is rearranged using pages saved in App.pageInstanceDictionary, so those pages
 * must have been stored there earlier. Each flow sets ActivityVisibility on the context it works
 * on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Text;
using Xamarin.Forms;
using DRALETO.TAS.OracleBackEndService.Core.Enum;
using Draleto.Common.Mobile.Interface;
using System.Net.Http;
using DRALETO.Localization.DRIVER;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using DRALETO.TAS.OracleBackEndService.Core.ResponseObj;
using DRALETO.Mobile.Trasportatori.ViewModels;
using Newtonsoft.Json;
using DRALETO.Mobile.Trasportatori.Code;
using DRALETO.Mobile.Trasportatori.DTO;
using DRALETO.Mobile.Trasportatori.Views.Tas;
using Draleto.Common.Service;
using DRALETO.Localization.Service.Const;
using Welratix.Totem.VerificaContenitore.Core.DTO;

namespace DRALETO.Mobile.Trasportatori.Helpers
{
    public static class MissionHelper
    {
        /// <summary>
        /// Resolved once, when the class is first used, so the dependency service must already be
        /// registered by then.
        /// </summary>
        private static IDependecyServices dependecyObj = DependencyService.Get<IDependecyServices>();

        /// <summary>
        /// Create a new Mission for A Truck
        /// </summary>
        private static async Task CreateMission<TResultType>(ContentPage sender,
            string newLincesePlate,
            List<JobDTO> newjob,
            ActionDelegate<TResultType> onSuccessDelegate = null,
            FailActionDelegate onFailDelegate = null) where TResultType : class
        {
            // The mission is sent as a JSON body holding the job list and the new license plate.
            CreateMissionDTO createMissionDTO = new CreateMissionDTO() { Value = newjob, NewLincesePlate = newLincesePlate };
            string serializeObj = JsonConvert.SerializeObject(createMissionDTO);

            await HttpHelper.POSTAsync<TResultType, DRIVERLocalizationKeys>
                (sender,
                GlobalObs.BaseUrl + $"TASOracle/CreateMission",
                new StringContent(serializeObj, Encoding.UTF8, "application/json"),
                dependecyObj.GetValueForKey("TOKEN", TypeCode.String) as string,
                onSuccessDelegate,
                onFailDelegate,
                true,
                true);
        }

        /// <summary>
        /// Update an existing Mission for A Truck
        /// </summary>
        private static async Task UpdateMission<TResultType>(ContentPage sender,
            int missionId,
            string licencePlate,
            List<JobDTO> JobDTOList,
            ActionDelegate<TResultType> onSuccessDelegate = null,
            FailActionDelegate onFailDelegate = null) where TResultType : class
        {
            // ToList copies the list, so the DTO does not share the caller's list instance.
            UpdateMissionDTO updateMissionDTO = new UpdateMissionDTO() { Id = missionId , Value = JobDTOList.ToList() , LicensePlate = licencePlate };
            string serializeObj = JsonConvert.SerializeObject(updateMissionDTO);

            await HttpHelper.POSTAsync<TResultType, DRIVERLocalizationKeys>
                (sender,
                GlobalObs.BaseUrl + $"TASOracle/UpdateMission",
                new StringContent(serializeObj, Encoding.UTF8, "application/json"),
                dependecyObj.GetValueForKey("TOKEN", TypeCode.String) as string,
                onSuccessDelegate,
                onFailDelegate,
                true,
                true);
        }

        /// <summary>
        /// Delete a Mission of A Truck
        /// </summary>
        public static async Task DeleteMission<TResultType>(int Id,
            int RowVersion,
            ContentPage sender,
            ActionDelegate<TResultType> onSuccessDelegate = null,
            FailActionDelegate onFailDelegate = null) where TResultType : class
        {
            // The mission id and the row version travel in the URL path of a GET request, not in a
            // body.
            await HttpHelper.GET<TResultType, DRIVERLocalizationKeys>
                (sender,
                GlobalObs.BaseUrl + $"TASOracle/DeleteMission/{Id}/{RowVersion}",
                dependecyObj.GetValueForKey("TOKEN", TypeCode.String) as string,
                onSuccessDelegate,
                onFailDelegate,
                true,
                false);
        }

        /// <summary>
        /// A non-null ctx.Jobs, even an empty one, selects the update path. That path resends every
        /// existing job and then appends QtaContainer new jobs. For example, 2 existing jobs and
        /// QtaContainer 3 give a list of 5. A null ctx.Jobs creates a new mission holding only the
        /// QtaContainer new jobs.
        /// </summary>
        public static async Task CreateUpdateMission<ContextType>(ContentPage sender, ContextType ctx,
            ImportExportEnum missionType, FullEmptyEnum fullOrEmpty,
            BookingInfoItem pickerItemSelected = null, string pin = null)
            where ContextType : BaseCyclePageModel<ContextType>
        {
            if (ctx.Jobs != null)
            {
                List<JobDTO> defaultUpdateMission = new List<JobDTO>();

                foreach (JobMissionItemModelPage item in ctx.Jobs)
                {
                    defaultUpdateMission.Add(new JobDTO
                    {
                        ContainerCod = item.ContainerCode,
                        ContainerType = item.ContainerType,
                        Booking = string.IsNullOrEmpty(item.Booking) ? null : Base64Encode(item.Booking),
                        Forwarder = string.IsNullOrEmpty(item.Forwarder) ? null : Base64Encode(item.Forwarder),
                        FullEmpty = item.FullEmpty,
                        ImportExport = item.ImportExport,
                        Height = item.Height,
                        Pin = item.Pin
                    });
                }

                // The appended jobs are identical copies built from the same context fields.
                // CodContainer is uppercased and stays null if it was null, and Height falls back
                // to 0 when no picker item is given.
                for (int i = 0; i < ctx.QtaContainer; i++)
                {
                    defaultUpdateMission.Add(new JobDTO
                    {
                        Booking = string.IsNullOrEmpty(ctx.BookingReference) ? null : Base64Encode(ctx.BookingReference),
                        ContainerType = pickerItemSelected?.CombinationType,
                        Height = pickerItemSelected?.Height ?? 0,
                        ContainerCod = ctx.CodContainer?.ToUpper(),
                        Forwarder = string.IsNullOrEmpty(ctx.CodSpedizioniere) ? null : Base64Encode(ctx.CodSpedizioniere),
                        ImportExport = missionType,
                        FullEmpty = fullOrEmpty,
                        Pin = pin
                    });
                }

                // Shows the activity indicator for the update request. The shared success callback
                // hides it again.
                ctx.ActivityVisibility = true;

                await UpdateMission<TruckMission>(sender, ctx.MissionId, ctx.LicensePlate, defaultUpdateMission, OnSuccessCreateMission(sender, ctx));
            }
            else
            {
                List<JobDTO> defaultDTOList = new List<JobDTO>();

                for (int i = 0; i < ctx.QtaContainer; i++)
                {
                    defaultDTOList.Add(new JobDTO
                    {
                        Booking = string.IsNullOrEmpty(ctx.BookingReference) ? null : Base64Encode(ctx.BookingReference),
                        ContainerType = pickerItemSelected?.CombinationType,
                        ContainerCod = ctx.CodContainer?.ToUpper(),
                        Forwarder = string.IsNullOrEmpty(ctx.CodSpedizioniere) ? null : Base64Encode(ctx.CodSpedizioniere),
                        ImportExport = missionType,
                        FullEmpty = fullOrEmpty,
                        Height = pickerItemSelected?.Height ?? 0,
                        Pin = pin
                    });
                }

                await CreateMission<TruckMission>(sender, ctx.LicensePlate, defaultDTOList, OnSuccessCreateMission(sender, ctx));
            }

            // Runs after the request call returns, whichever branch was taken.
            NavigationPage.SetHasBackButton(sender, true);
        }

        /// <summary>
        /// Removes one job from a mission. If no job is left, the whole mission is deleted and the
        /// page is popped. Otherwise the remaining jobs are sent as an update and the page context
        /// is refreshed from the reply.
        /// </summary>
        public static async Task DeleteOrUpdateMission(ContentPage sender, JobMissionItemModelPage elementToDeleteCtx, MissionItemModelPage missionCtx)
        {
            missionCtx.ActivityVisibility = true;

            List<JobDTO> defaultUpdateMission = new List<JobDTO>();

            foreach (JobMissionItemModelPage item in missionCtx.Jobs)
            {
                // Every job for which != against elementToDeleteCtx holds is kept and re-encoded
                // for the update.
                if (item != elementToDeleteCtx)
                {
                    defaultUpdateMission.Add(new JobDTO
                    {
                        ContainerCod = item.ContainerCode,
                        ContainerType = item.ContainerType,
                        Booking = string.IsNullOrEmpty(item.Booking) ? null : Base64Encode(item.Booking),
                        Forwarder = string.IsNullOrEmpty(item.Forwarder) ? null : Base64Encode(item.Forwarder),
                        FullEmpty = item.FullEmpty,
                        ImportExport = item.ImportExport,
                        Height = item.Height,
                        Pin = item.Pin
                    });
                }
            }

            if (defaultUpdateMission.Count() == 0)
            {
              // The pop is started inside the success callback without being awaited, and the
              // callback returns a completed task at once.
              await DeleteMission<BoolResponse>(missionCtx.Id, missionCtx.RowVersion, sender, (boolResp) => { sender.Navigation.PopAsync(); return Task.CompletedTask; });
            }
            else
            {
                await UpdateMission<TruckMission>(sender, missionCtx.Id, missionCtx.LicensePlate , defaultUpdateMission, async (truckMissionResp) =>
                {
                    List<JobMissionItemModelPage> pageCtxJob = new List<JobMissionItemModelPage>();

                    foreach (JobMission job in truckMissionResp.Jobs)
                    {
                        pageCtxJob.Add(new JobMissionItemModelPage
                        {
                            ContainerCode = job.ContainerCode,
                            ContainerType = job.ContainerType,
                            SimpleTypeCode = job.SimpleTypeCode,
                            Booking = job.Booking,
                            Forwarder = job.Forwarder,
                            FullEmpty = job.FullEmpty,
                            ImportExport = job.ImportExport,
                            Height = job.Height,
                            Lenght = job.Lenght,
                            Pin = job.Pin
                        });
                    }

                    // Id and RowVersion are copied from the reply, so a later DeleteMission sends
                    // the current row version.
                    missionCtx.Id = truckMissionResp.Id;
                    missionCtx.RowVersion = truckMissionResp.RowVersion;
                    missionCtx.Jobs = pageCtxJob;

                    await CheckContainer(sender, missionCtx);

                    // Runs after CheckContainer, which has already hidden the indicator when Jobs
                    // is set.
                    missionCtx.ActivityVisibility = false;
                });
            }
        }

        /// <summary>
        /// Requests one verification result per container for the mission id and lets AssignStatus
        /// apply the dictionary to ctx. A null Jobs skips the request. No failure delegate is
        /// passed.
        /// </summary>
        public static async Task CheckContainer(ContentPage sender, MissionItemModelPage ctx)
        {
            if (ctx.Jobs != null)
            {
                string token = dependecyObj.GetValueForKey("TOKEN", TypeCode.String) as string;

                string urlVerifyContainer = GlobalObs.BaseUrl + $"TASOracle/VerificaPreavviso/{ctx.Id}";

                await HttpHelper.GET<Dictionary<string, VerificaPreavvisoResult>, DRIVERLocalizationKeys>
                    (sender,
                    urlVerifyContainer,
                    token,
                    (result) => AssignStatus(result, ctx),
                    null,
                    true,
                    false);
            }

            // Hides the indicator after the request call returns, or at once when there were no
            // jobs.
            ctx.ActivityVisibility = false;
        }

        /// <summary>
        /// Marks every job valid unless the server dictionary holds a non-success ErrorCode under
        /// that job's key. A missing key also counts as valid.
        /// </summary>
        private static Task AssignStatus (Dictionary<string, VerificaPreavvisoResult> verificaPreavvisoResult, MissionItemModelPage ctx)
        {
            IEnumerable<JobMissionItemModelPage> jobList = ctx.Jobs;


            foreach (JobMissionItemModelPage item in jobList)
            {
                if (string.IsNullOrEmpty(item.ContainerCode))
                {
                    // Jobs without a container code are matched by a composite key. ContainerType
                    // must therefore contain an underscore, or valueTEU[1] throws. Example:
                    // ContainerType "20_DV", Booking "ABC" and Height 8 give the key
                    // "ABC_8_DV_20".
                    string[] valueTEU = item.ContainerType.Split('_');
                    string type = valueTEU[1];
                    string teu = valueTEU[0];

                    string id = $"{item.Booking}_{item.Height}_{type}_{teu}";

                    if (verificaPreavvisoResult.TryGetValue(id, out VerificaPreavvisoResult itemValue))
                    {
                        if (itemValue.ErrorCode != Draleto.GateCycle.Core.ErrorCodeEnum.Succeded)
                        {
                            item.ErrorCode = itemValue.ErrorCode.ToString();
                            item.ValidityContainerStatus = false;

                            // continue skips the reset below, so the job keeps its error code and
                            // stays invalid.
                            continue;
                        }
                    }
                }
                else
                {
                    if (verificaPreavvisoResult.TryGetValue(item.ContainerCode, out VerificaPreavvisoResult value))
                    {
                        if (value.ErrorCode != Draleto.GateCycle.Core.ErrorCodeEnum.Succeded)
                        {
                            item.ErrorCode = value.ErrorCode.ToString();
                            item.ValidityContainerStatus = false;

                            continue;
                        }
                    }
                }

                // Reached when the key is missing or the result succeeded. This clears any error
                // left from an earlier check.
                item.ValidityContainerStatus = true;
                item.ErrorCode = string.Empty;
            }

            ctx.Jobs = jobList;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Builds the callback used after a create or update from a cycle page. It hides the
        /// indicator, clears CodContainer and checks for a failed job. On failure it shows that
        /// job's message and pops the page. Otherwise it replaces the mission details page with a
        /// fresh one and pops back to it.
        /// </summary>
        private static ActionDelegate<TruckMission> OnSuccessCreateMission<ContextType>(ContentPage sender, ContextType ctx) where ContextType : BaseCyclePageModel<ContextType>
        {
            return new ActionDelegate<TruckMission>(async (obj) =>
            {
                ctx.ActivityVisibility = false;

                // Only the first job with StatusOk false is checked. If that job has an empty
                // ErrorMessage, the success branch runs. obj.Jobs must not be null.
                JobMission failedJob = obj.Jobs.FirstOrDefault(item => !item.StatusOk);

                if (failedJob != null && !String.IsNullOrEmpty(failedJob.ErrorMessage))
                {
                    await sender.DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                        failedJob.ErrorMessage,
                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));

                    ctx.CodContainer = string.Empty;
                    await sender.Navigation.PopAsync();
                }
                else
                {
                    ctx.CodContainer = string.Empty;

                    List<JobMissionItemModelPage> pageCtxJob = new List<JobMissionItemModelPage>();

                    foreach (JobMission job in obj.Jobs)
                    {
                        pageCtxJob.Add(new JobMissionItemModelPage
                        {
                            ContainerCode = job.ContainerCode,
                            ContainerType = job.ContainerType,
                            SimpleTypeCode = job.SimpleTypeCode,
                            Booking = job.Booking,
                            Forwarder = job.Forwarder,
                            FullEmpty = job.FullEmpty,
                            ImportExport = job.ImportExport,
                            Height = job.Height,
                            Lenght = job.Lenght,
                            Pin = job.Pin
                        });
                    }

                    // A new context is built from the server reply rather than by reusing ctx.
                    MissionItemModelPage missionDetailsCtx = new MissionItemModelPage
                    {
                        LicensePlate = obj.LicensePlate,
                        LastChange = DateTime.Now,
                        RowVersion = obj.RowVersion,
                        Id = obj.Id,
                        Jobs = pageCtxJob
                    };

                    await CheckContainer(sender, missionDetailsCtx);

                    Page oldMissionDetailPage;

                    // A details page saved earlier is removed only if it is still on the stack, so
                    // the stack ends up with a single details page.
                    if (App.pageInstanceDictionary.TryGetValue("MissionsDetailsPage", out oldMissionDetailPage) 
                        && sender.Navigation.NavigationStack.Contains(oldMissionDetailPage))
                    {                        
                        sender.Navigation.RemovePage(App.pageInstanceDictionary["MissionsDetailsPage"]);
                    }

                    Page oldDischargePage;
                    Page oldLoadPage;
                    // && binds tighter than ||, so each page is tested as a saved-and-on-stack
                    // pair. The second pair is evaluated only when the first fails.
                    if (App.pageInstanceDictionary.TryGetValue("DischargeFullPage", out oldDischargePage) && sender.Navigation.NavigationStack.Contains(oldDischargePage)
                        || App.pageInstanceDictionary.TryGetValue("LoadEmptyQtyPage", out oldLoadPage) && sender.Navigation.NavigationStack.Contains(oldLoadPage))
                    {
                        // Reads AddMissionPage through the indexer, which throws
                        // KeyNotFoundException if that page was never saved.
                        sender.Navigation.RemovePage(App.pageInstanceDictionary["AddMissionPage"]);
                    }

                    // The new details page goes just below sender, so the PopAsync below uncovers
                    // it.
                    sender.Navigation.InsertPageBefore(new MissionsDetailsPage { BindingContext = missionDetailsCtx }, sender);

                    await sender.Navigation.PopAsync();
                }
            });
        }
        
        /// <summary>
        /// Encodes the text as UTF-8 bytes and then as Base64; "AB" becomes "QUI=". A null argument
        /// throws, which is why callers check IsNullOrEmpty first.
        /// </summary>
        public static string Base64Encode(string stringToEncode)
        {
            var bytes = System.Text.Encoding.UTF8.GetBytes(stringToEncode);
            return System.Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Reverses Base64Encode. Input that is not valid Base64 throws FormatException.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            var bytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
    }
}
