/*
 * Checks whether the device is close enough to a configured reference point before a page goes on,
 * showing alerts for each failure. The coordinates and the distance limit are read from
 * configuration through IDependecyServices. The page type picks which distance setting is used. If
 * the GPS_MANDATORY setting is false, no location is read and the check passes.
 */
using System;
using Xamarin.Forms;
using Draleto.Common.Mobile.Interface;
using Draleto.Common.Mobile.Code;
using System.Threading.Tasks;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.Code;
using DRALETO.Configuration.OSO;
using DRALETO.Configuration.TAS;
using DRALETO.Mobile.Trasportatori.Views.Tas;
using DRALETO.Mobile.Trasportatori.Views.OneStopOffice;
using Draleto.Totem.OracleAccessService.Core.OSO;
using Draleto.Common.Mobile.Enums;
using DRALETO.Mobile.Trasportatori.ViewModels;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Mobile.Trasportatori.Helpers
{
    public static class LocationHelper
    {
        public static async Task<bool> GetLocation(Page sender, OneStopOfficeAccessInfoEnum checkForStatus = OneStopOfficeAccessInfoEnum.NotModified)
        {

            IDependecyServices dependecyObj = DependencyService.Get<IDependecyServices>();
            var servizipos = DependencyService.Get<ILocationService>();

            // Both coordinates are read before the GPS_MANDATORY check, so these settings must
            // exist even when GPS is optional. Each integer setting is divided by 1,000,000, so
            // 45123456 becomes 45.123456.
            double latUfficioMerci = Convert.ToDouble(dependecyObj.GetValueForKey(OSOConfigurationKeys.OSO_LAT.Code, TypeCode.Int32)) / 1000000;
            double longUfficioMerci = Convert.ToDouble(dependecyObj.GetValueForKey(OSOConfigurationKeys.OSO_LON.Code, TypeCode.Int32)) / 1000000;

            double maxKm = 0;

            // The comparison matches the exact runtime type, so a subclass of either page falls
            // into the throwing branch. Any other sender throws before GPS_MANDATORY is read.
            if (sender.GetType() == typeof(OneStopOfficePage))
            {
                maxKm = Convert.ToDouble(dependecyObj.GetValueForKey(OSOConfigurationKeys.MAX_KM_FOR_GPS.Code, TypeCode.Int32)) / 1000000;
            }
            else if (sender.GetType() == typeof(MissionsDetailsPage))
            {
                maxKm = Convert.ToDouble(dependecyObj.GetValueForKey(TasConfigurationKeys.MAX_KM_FOR_GPS_FOR_INTERCHANGE.Code, TypeCode.Int32)) / 1000000;
            }
            else
            {
                throw new Exception("Errore nella lettura del valore del setting [maxKm]");
            }

            if (Convert.ToBoolean(dependecyObj.GetValueForKey(OSOConfigurationKeys.GPS_MANDATORY.Code, TypeCode.Boolean)))
            {

                try
                {
                    Xamarin.Essentials.Location loc = new Xamarin.Essentials.Location();

                    // On Android the location comes from the platform ILocationService. Other
                    // platforms use Xamarin.Essentials.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        if (!servizipos.CheckLocationPermission())
                        {
                            await sender.DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ALERTGPSNEEDED),
                                LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
                            
                            // The permission request is started but its outcome is not awaited.
                            // This call returns false, so the caller has to run the check again
                            // once the permission is granted.
                            servizipos.RequestLocationPermission();
                            return false;
                        }
                        else
                        {
                            LatLng res = servizipos.GetLocation();
                            // A null LatLng leaves loc null, and that is reported below as GPS
                            // switched off.
                            loc = res != null ? new Xamarin.Essentials.Location() { Latitude = res.Lat, Longitude = res.Lng, Altitude = res.ALtitude } : null;
                        }
                    }
                    else
                    {
                        // Asks for the best accuracy with a two second timeout. A null result
                        // leads to the GPS-off alert.
                        loc = await Xamarin.Essentials.Geolocation.GetLocationAsync(new Xamarin.Essentials.GeolocationRequest(Xamarin.Essentials.GeolocationAccuracy.Best, TimeSpan.FromSeconds(2)));
                    }

                    _ = loc?.IsFromMockProvider;

                    if (loc != null)
                    {
                        decimal Distance = UfficioMerci.GetDistance(loc.Latitude, loc.Longitude, latUfficioMerci, longUfficioMerci);

                        // The limit is exclusive: with maxKm 5, a distance of 4.99 passes and 5.0
                        // fails.
                        if (Convert.ToDouble(Distance) >= 0 && Convert.ToDouble(Distance) < maxKm)
                        {
                            return true;
                        }
                        else
                        {
                            // Passing AccessNotAllowedByLocationDueNotMockProvieder as
                            // checkForStatus hides the out-of-range alert. The method still
                            // returns false.
                            if (checkForStatus != OneStopOfficeAccessInfoEnum.AccessNotAllowedByLocationDueNotMockProvieder)
                            {
                                await sender.DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                                    string.Format(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.LOCATIONALERT), maxKm),
                                    LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));

                            }
                            return false;
                        }

                    }
                    else
                    {
                        await sender.DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                            LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ALERTGPSOFF),
                            LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));

                        return false;
                    }

                }
                catch (Exception ex)
                {
                    // Every exception raised inside the try ends here. The message is logged only
                    // when it is not empty, tagged with the logged user's Matricola, or an empty
                    // string if nobody is logged in.
                    if (!string.IsNullOrEmpty(ex.Message))
                    {
                        LogHelper.Write(LogType.Error, nameof(MissionsDetailsPage), ex.Message, string.Empty, GlobalObs.LoggedUser != null ? GlobalObs.LoggedUser.Matricola : string.Empty);
                    }                    
                    await sender.DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ASSENZASERVIZI),
                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
                    // A failure while reading the location counts as not allowed, never as a pass.
                    return false;
                }
            }
            else
            {
                return true;
            }

        }
    }
}
