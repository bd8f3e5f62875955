/*
 * Sends GET, POST, PUT and DELETE requests for Xamarin.Forms pages through two shared static
 * HttpClient instances and turns each response into a deserialized JSON result or a localized
 * alert. One client is anonymous; the other is built on the first call that passes a token and
 * carries that bearer token. GET, POSTAsync and HttpRequest pick a client through GetClient, retry
 * on exceptions up to MAXTRIES attempts, and pass the response to CheckHttpStatusCode.
 * CheckHttpStatusCode maps the status code to an onSuccess callback, an alert, navigation, LogOut
 * or an exception. LogOut drops the cached authenticated client and the logged user, so the next
 * token call builds a fresh client.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Enums;
using Draleto.Common.Mobile.Helper;
using Draleto.Common.Mobile.Interface;
using Xamarin.Forms;
using DRALETO.Localization.Service.Const;

namespace Draleto.Common.Mobile.Helpers
{
    /// <summary>
    /// Static state is shared by every page in the process, so a LogOut triggered from one page
    /// affects requests made from any other page.
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// Created once in the static constructor with a 20-second timeout. It serves every call
        /// whose token is null, empty or whitespace.
        /// </summary>
        static HttpClient _AnonymousClient;
        /// <summary>
        /// Null until GetClient first receives a token, and set back to null by LogOut. Its
        /// Authorization and Accept-Language headers are fixed when it is built, so later calls
        /// with a different token keep sending the first token until LogOut clears it.
        /// </summary>
        static HttpClient _ClientAuthenitcated;
        /// <summary>
        /// Attempts per request, not retries: 2 means one first try plus at most one repeat. The
        /// loops log the attempt index as 0 and then 1.
        /// </summary>
        const int MAXTRIES = 2;

        /// <summary>
        /// Runs once, before the first use of any member. On Android with an OS version code below
        /// 23, the handler's validation callback accepts a certificate only when SslPolicyErrors is
        /// None; on any other platform, or when the version text does not parse as an integer, a
        /// default client is used.
        /// </summary>
        static HttpHelper()
        {
            // Because of short-circuit evaluation, the dependency service is queried only when the
            // platform is Android.
            if ((Device.RuntimePlatform == "Android") && Int32.TryParse(DependencyService.Get<IDependecyServices>().GetOSVersion(), out int OSVersionCode) && OSVersionCode < 23) //OSVERSION ---> 23 == ANDROID v6.X 
            {
                HttpClientHandler handler = new HttpClientHandler
                {
                    ServerCertificateCustomValidationCallback = (message, cert, chain, errors) => { return errors == System.Net.Security.SslPolicyErrors.None; }
                };

                _AnonymousClient = new HttpClient(handler)
                {
                    Timeout = new TimeSpan(0, 0, 20)
                };
            }
            else
            {
                _AnonymousClient = new HttpClient()
                {
                    Timeout = new TimeSpan(0, 0, 20)                
                };
            }
        }


        /// <summary>
        /// A non-throwing CheckHttpStatusCode ends the loop through its return, even when it
        /// returned null after showing an error alert. Any exception repeats the GET, including a
        /// failed deserialization, a WAFMessageException, an unmapped status or an exception thrown
        /// by onSuccess, so onSuccess can run twice.
        /// </summary>
        public static async Task<TResultType> GET<TResultType, TAPPLICATIONLOCALIZATION>(ContentPage sender, string Uri, string Token = null  
                                                                                        , ActionDelegate<TResultType> onSuccess = null, FailActionDelegate onFail = null, bool displayDefaultMessageOnError = true, bool goBack = false) where TResultType : class where TAPPLICATIONLOCALIZATION : ILocalizableApplication, new ()
        {
            string retError = string.Empty;
            // Trace with MAXTRIES 2: the send throws at i=0 and logs "Re-Try 0", throws again at
            // i=1 and logs "Re-Try 1", and control falls through to the failure path.
            for (int i = 0; i < MAXTRIES; i++)
            {
                try
                {
                    var response = await GetClient(Token).GetAsync(Uri);
                    return await CheckHttpStatusCode<TResultType, TAPPLICATIONLOCALIZATION>(response, sender, Uri, null, onSuccess, displayDefaultMessageOnError, goBack);
                }
                catch (Exception ex)
                {
                    // Only the last exception message survives, and that message is what onFail
                    // receives.
                    retError = ex.Message;
                    LogHelper.Write(LogType.Error, Uri, $"Re-Try {i} HttpRequest for Error: {ex.Message}", string.Empty, GlobalObs.LoggedUser?.Matricola ?? string.Empty);
                }
            }
            // nameof yields the literal text "MAXTRIES", so the log shows "[MAXTRIES]" and not the
            // number of attempts.
            LogHelper.Write(LogType.Error, Uri, $"[{nameof(MAXTRIES)}] Re-Try HttpRequest fault with Error", string.Empty, GlobalObs.LoggedUser?.Matricola ?? string.Empty);
            // A supplied onFail replaces the default alert entirely, so goBack is honoured only on
            // the alert branch. With no onFail, no sender or displayDefaultMessageOnError false,
            // the failure is only logged.
            if (onFail != null)
                await onFail.Invoke(retError);
            else if (displayDefaultMessageOnError && sender != null)
            {
                await sender.DisplayAlert(LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ERRORE), 
                                          LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ASSENZASERVIZI), 
                                          LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.OK));
                if (goBack)
                    await sender.Navigation.PopAsync();
            }
            // TResultType is constrained to class, so this is null. Callers cannot tell an
            // exhausted retry from an error status that CheckHttpStatusCode handled.
            return default(TResultType);
        }

        /// <summary>
        /// Chooses the anonymous client or the lazily built bearer client from whether a token is
        /// supplied.
        /// </summary>
        private static HttpClient GetClient(string Token)
        {
            if (string.IsNullOrWhiteSpace(Token))
                return _AnonymousClient;
            else
            {
                HttpClient httpClient = null;
                // The first token-bearing call builds the client with the same Android certificate
                // rule as the static constructor. Every later call reuses it until LogOut nulls
                // the field.
                if (_ClientAuthenitcated == null)
                {
                    if ((Device.RuntimePlatform == "Android") && Int32.TryParse(DependencyService.Get<IDependecyServices>().GetOSVersion(), out int OSVersionCode) && OSVersionCode < 23) //OSVERSION ---> 23 == ANDROID v6.X 
                    {
                        HttpClientHandler handler = new HttpClientHandler
                        {
                            ServerCertificateCustomValidationCallback = (message, cert, chain, errors) => { return errors == System.Net.Security.SslPolicyErrors.None; }
                        };

                        httpClient = new HttpClient(handler);
                    }
                    else
                    {
                        httpClient = new HttpClient();
                    }

                    // The header is built from the token of this first call only; the Token
                    // arguments of later calls are used just to choose this client over the
                    // anonymous one.
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token);
                    // The culture name, such as "it-IT", is captured now. A later change of UI
                    // culture reaches the server only after LogOut forces a rebuild.
                    httpClient.DefaultRequestHeaders.AcceptLanguage.Add(new StringWithQualityHeaderValue(CultureInfo.CurrentUICulture.Name));
                    // The same 20-second limit as the anonymous client; a timeout surfaces as an
                    // exception and enters the callers' retry loops.
                    httpClient.Timeout = new TimeSpan(0, 0, 20);
                    _ClientAuthenitcated = httpClient;
                    return httpClient;
                }
                else
                {
                    httpClient = _ClientAuthenitcated;
                    if (httpClient == null)
                        throw new Exception("Chiamata che richiede autenticazione in concorrenza con un logout/logout forzato");
                    return httpClient;
                }
            }
        }

        /// <summary>
        /// Extension form for a POST. Unlike GET, it repeats the request only when PostAsync itself
        /// throws.
        /// </summary>
        public static async Task<TResultType> POSTAsync<TResultType, TAPPLICATIONLOCALIZATION>(this ContentPage sender, string Uri, StringContent content, string Token = null
                                                                                              , ActionDelegate<TResultType> onSuccess = null, FailActionDelegate onFail = null, bool displayDefaultMessageOnError = true, bool goBack = false) where TResultType : class where TAPPLICATIONLOCALIZATION : ILocalizableApplication, new()
        {
            string retError = string.Empty;
            for (int i = 0; i < MAXTRIES; i++)
            {
                try
                {
                    var response = await GetClient(Token).PostAsync(Uri, content);
                    // Setting the counter before handling the response keeps the body from being
                    // posted twice. Trace: the send succeeds at i=0, i becomes 2,
                    // CheckHttpStatusCode throws, the catch logs "Re-Try 2", i++ makes 3 and the
                    // loop exits to the failure path.
                    i = MAXTRIES;
                    return await CheckHttpStatusCode<TResultType, TAPPLICATIONLOCALIZATION>(response, sender, Uri, content, onSuccess, displayDefaultMessageOnError, goBack);
                }
                catch (Exception ex)
                {
                    retError = ex.Message;
                    LogHelper.Write(LogType.Error, Uri, $"Re-Try {i} HttpRequest for Error: {ex.Message}", string.Empty, GlobalObs.LoggedUser?.Matricola ?? string.Empty);
                }
            }          
            LogHelper.Write(LogType.Error, Uri, $"[{nameof(MAXTRIES)}] Re-Try HttpRequest fault with Error", string.Empty, GlobalObs.LoggedUser?.Matricola ?? string.Empty);
            if (onFail != null)
                await onFail.Invoke(retError);
            else if (displayDefaultMessageOnError && sender != null)
            {
                await sender.DisplayAlert(LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ERRORE),
                                          LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ASSENZASERVIZI),
                                          LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.OK));
                if (goBack)
                    await sender.Navigation.PopAsync();
            }
            return default(TResultType);
        }

        /// <summary>
        /// General form of GET and POSTAsync that adds PUT and DELETE. A GET repeats on any
        /// exception, while POST, PUT and DELETE repeat only when the send throws.
        /// </summary>
        public static async Task<TResultType> HttpRequest<TResultType, TAPPLICATIONLOCALIZATION>(this ContentPage sender, string Uri, HttpRequestTypeEnum httpRequestTypeEnum, StringContent content = null,
                                                                                                string Token = null, 
                                                                                                ActionDelegate<TResultType> onSuccess = null, FailActionDelegate onFail = null, bool displayDefaultMessageOnError = true,
                                                                                                bool goBack = false) where TResultType : class where TAPPLICATIONLOCALIZATION : ILocalizableApplication, new ()
        {
            string retError = string.Empty;
            for (int i = 0; i < MAXTRIES; i++)
            {
                try
                {
                    HttpResponseMessage response;
                    switch (httpRequestTypeEnum)
                    {
                        // GET leaves the counter alone, so a failure in response handling repeats
                        // the request, as in the GET method.
                        case HttpRequestTypeEnum.GET:    
                            response = await GetClient(Token).GetAsync(Uri);
                            break;
                        case HttpRequestTypeEnum.POST:
                            response = await GetClient(Token).PostAsync(Uri, content);
                            // As in POSTAsync, this forces the loop to end after a successful
                            // send, even if response handling then throws.
                            i = MAXTRIES;
                            break;
                        case HttpRequestTypeEnum.PUT:
                            response = await GetClient(Token).PutAsync(Uri, content);                       
                            i = MAXTRIES;
                            break;
                        case HttpRequestTypeEnum.DELETE:
                            // DELETE sends no body, but content is still passed on and appears
                            // only in a WAFMessageException.
                            response = await GetClient(Token).DeleteAsync(Uri);                            
                            i = MAXTRIES;
                            break;
                        default:
                            // Thrown inside the try, so it is caught and the loop runs again. An
                            // unknown enum value fails on both attempts and reaches onFail with
                            // this message.
                            throw new Exception("ERR_TYPE HTTP_REQUEST_NOTSELECTED");
                    }

                    return await CheckHttpStatusCode<TResultType, TAPPLICATIONLOCALIZATION>(response, sender, Uri,content, onSuccess, displayDefaultMessageOnError, goBack);
                }
                catch (Exception ex)
                {
                    retError = ex.Message;
                    LogHelper.Write(LogType.Error, Uri, $"Re-Try {i} HttpRequest for Error: {ex.Message}", string.Empty, GlobalObs.LoggedUser?.Matricola ?? string.Empty);
                }
            }
            LogHelper.Write(LogType.Error, Uri, $"[{nameof(MAXTRIES)}] Re-Try HttpRequest fault with Error", string.Empty, GlobalObs.LoggedUser?.Matricola ?? string.Empty);
            if (onFail != null)
                await onFail.Invoke(retError);
            else if (displayDefaultMessageOnError && sender != null)
            {
                await sender.DisplayAlert(LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ERRORE),
                                          LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ASSENZASERVIZI),
                                          LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.OK));
                if (goBack)
                    await sender.Navigation.PopAsync();
            }
            return default(TResultType);
        }

             

        /// <summary>
        /// The shared response mapper. It returns the parsed body only for 200 and 202, returns
        /// null after optional UI handling for the mapped error statuses, and throws for anything
        /// else, which puts the callers' retry logic in charge.
        /// </summary>
        private static async Task<TResultType> CheckHttpStatusCode<TResultType, TAPPLICATIONLOCALIZATION>(this HttpResponseMessage response, ContentPage sender, string Uri, StringContent content, 
                                                                                    ActionDelegate<TResultType> onSuccess, bool displayDefaultMessageOnError, bool goBack) where TResultType : class where TAPPLICATIONLOCALIZATION : ILocalizableApplication, new()
        {
            TResultType deserializedResultJson;

            // The body is read once, up front, because the success branch parses it and the 429,
            // 400 and 500 branches use it as a lookup key.
            string httpResultString = await response.Content.ReadAsStringAsync();

            switch (response.StatusCode)
            {
                case HttpStatusCode.OK:
                case HttpStatusCode.Accepted:
                    // A 200 or 202 response whose body contains this page text, matched
                    // case-insensitively, is treated as a failure. The exception carries the Uri
                    // and, when present, the request body.
                    if (!string.IsNullOrWhiteSpace(httpResultString) && httpResultString.IndexOf("This page can't be displayed. Contact support for additional information.", StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        if (content != null)
                            throw new WAFMessageException(Uri, await content.ReadAsStringAsync());
                        throw new WAFMessageException(Uri);
                    }
                    deserializedResultJson = Newtonsoft.Json.JsonConvert.DeserializeObject<TResultType>(httpResultString);
                    if (onSuccess != null)
                    {
                        // A null task from the delegate is skipped instead of awaited. An
                        // exception from it propagates to the caller's catch.
                        var successTask = onSuccess.Invoke(deserializedResultJson);
                        if (successTask != null)
                            await successTask;
                    }
                    return deserializedResultJson;
                // 401 and 403 show the alert and then LogOut, which clears the authenticated
                // client and the logged user and pops to root. goBack is not used here.
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.Forbidden:
                    if (sender != null & displayDefaultMessageOnError)
                    {
                        await sender.DisplayAlert(LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ERRORE),
                                                  LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.UNAUTHORIZED),
                                                  LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.OK));
                        await LogOut<TAPPLICATIONLOCALIZATION>(sender);
                    }
                    return default(TResultType);
                // 429 is matched by casting the number. The response body is tried as a key into
                // the localization dictionary, and TOOMANYATTEMPTS is the fallback.
                case (HttpStatusCode)429:
                    if (sender != null & displayDefaultMessageOnError)
                    {
                        string tooManyAttemptsMessage = string.Empty;
                        // An empty body skips both lookups, so the alert is shown with an empty
                        // message.
                        if (!string.IsNullOrEmpty(httpResultString))
                        {
                            if (LocalizationHelper<TAPPLICATIONLOCALIZATION>.propertyDictionary.TryGetValue(httpResultString, out LocalizationConfig<TAPPLICATIONLOCALIZATION> tooManyAttemptsMessagekey))
                                tooManyAttemptsMessage = LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(tooManyAttemptsMessagekey);
                            else
                                tooManyAttemptsMessage = LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.TOOMANYATTEMPTS);
                        }
                        await sender.DisplayAlert(LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ERRORE),
                                                  tooManyAttemptsMessage,
                                                  LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.OK));
                        if (goBack)
                            await sender.Navigation.PopAsync();
                    }
                    return default(TResultType);
                // 400 and 500 use the same body-as-key lookup as 429, with INTERNALSERVERERROR as
                // the fallback text; an empty body again gives an empty message.
                case HttpStatusCode.BadRequest:
                case HttpStatusCode.InternalServerError:
                    if (sender != null & displayDefaultMessageOnError)
                    {
                        string internalServerErrorMessage = string.Empty;
                        if (!string.IsNullOrEmpty(httpResultString))
                        {
                            if (LocalizationHelper<TAPPLICATIONLOCALIZATION>.propertyDictionary.TryGetValue(httpResultString, out LocalizationConfig<TAPPLICATIONLOCALIZATION> internalServerErrorMessagekey))
                                internalServerErrorMessage = LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(internalServerErrorMessagekey);
                            else
                                internalServerErrorMessage = LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.INTERNALSERVERERROR);
                        }
                        await sender.DisplayAlert(LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ERRORE),
                                                  internalServerErrorMessage,
                                                  LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.OK));
                        if (goBack)
                            await sender.Navigation.PopAsync();
                    }
                    return default(TResultType);
                // This case checks only sender, so the 406 alert appears even when
                // displayDefaultMessageOnError is false.
                case HttpStatusCode.NotAcceptable:
                    if (sender != null)
                    {
                        await sender.DisplayAlert(LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ERRORE),
                                                  LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.NOTACCEPTABLE),
                                                  LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.OK));
                        if (goBack)
                            await sender.Navigation.PopAsync();
                    }
                    return default(TResultType);
                // 404, 408 and 503 each show a fixed localized message and then optionally pop the
                // page.
                case HttpStatusCode.NotFound:
                    if (sender != null & displayDefaultMessageOnError)
                    {
                        await sender.DisplayAlert(LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ERRORE),
                                                  LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.NOTFOUNDMSG),
                                                  LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.OK));
                        if (goBack)
                            await sender.Navigation.PopAsync();
                    }
                    return default(TResultType);
                case HttpStatusCode.RequestTimeout:
                    if (sender != null & displayDefaultMessageOnError)
                    {
                        await sender.DisplayAlert(LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ERRORE),
                                                  LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.REQUESTTIMEOUT),
                                                  LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.OK));
                        if (goBack)
                            await sender.Navigation.PopAsync();
                    }
                    return default(TResultType);
                // 503 shows the same ASSENZASERVIZI text as the exhausted-retry path in the
                // callers.
                case HttpStatusCode.ServiceUnavailable:
                    if (sender != null & displayDefaultMessageOnError)
                    {
                        await sender.DisplayAlert(LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ERRORE),
                                                  LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.ASSENZASERVIZI),
                                                  LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetString(BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION>.OK));
                        if (goBack)
                            await sender.Navigation.PopAsync();
                    }
                    return default(TResultType);
                // Any unmapped status, for example 502, throws with the enum name such as
                // "BadGateway". The calling loop catches it, and for GET it repeats the request.
                default:
                    throw new HttpResponseException(response.StatusCode.ToString());
            }
        }

        /// <summary>
        /// Clears the session in a fixed order: the server-side push token first, then the stored
        /// settings and any caller-supplied keys, then the in-memory client and user, and finally
        /// navigation.
        /// </summary>
        public static async Task LogOut<TAPPLICATIONLOCALIZATION>(this ContentPage sender, List<string> customTokenKeys = null) 
                                                                        where TAPPLICATIONLOCALIZATION : ILocalizableApplication, new ()
        {
            IDependecyServices dependencyServices = DependencyService.Get<IDependecyServices>();

            //ELIMINO IL TOKEN PER LE PUSH notification dal DB
            await FCMHelper.DeleteFCMTokenFromDB<TAPPLICATIONLOCALIZATION>();

            //ELIMINO I DATI SALVATI NEI SETTINGS
            await dependencyServices.SaveValueForKey("TOKEN", string.Empty);
            // The push-token keys are reset to empty or false, while BADGE is removed outright.
            await dependencyServices.SaveValueForKey("FCMTOKEN", string.Empty);
            await dependencyServices.SaveValueForKey("FLAGFCMTOKENTOSEND", false);
            await dependencyServices.SaveValueForKey("OLDFCMTOKEN", string.Empty);
            await dependencyServices.RemoveKey("BADGE");

            //REMOVE KEY CUSTOM
            if(customTokenKeys != null)
            foreach(var key in customTokenKeys)
            {
                // Each caller-supplied key is removed in turn; a null list skips this loop.
                await dependencyServices.RemoveKey(key);
            }
                

            //RESETTO IL CLIENT AUTENTICATO     
            _ClientAuthenitcated = null;
            // With the field and the user cleared, the next call with a token rebuilds the client
            // in GetClient. Log entries then fall back to an empty Matricola.
            GlobalObs.LoggedUser = null;
                
            //PULISCO LA NAVIGATION STACK
            if(sender.Navigation.NavigationStack.Count>0)
                await sender.Navigation.PopToRootAsync();
        }
    }

    /// <summary>
    /// Thrown by CheckHttpStatusCode for status codes it does not map. The callers' catch blocks
    /// use its message as the error text.
    /// </summary>
    [Serializable]
    internal class HttpResponseException : Exception
    {
        public HttpResponseException()
        {
        }

        public HttpResponseException(string message) : base(message)
        {
        }

        public HttpResponseException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// The serialization constructor that goes with the Serializable attribute, used when the
        /// exception is deserialized.
        /// </summary>
        protected HttpResponseException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
