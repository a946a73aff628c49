/*
 * Gives the address edit screen's view model its enrollment-side members. A static settings object
 * holds the applicant's home and mailing addresses for as long as the app runs, and every instance
 * reads them through it. Saving goes through AddApplicantAddress, which picks the stored address
 * by the model's key and reuses its PublicId. UpdateAddress uses the same key rule to copy the
 * typed fields into that stored address. ZIP lookups, address scans and state loading all resolve
 * the enrollment common API handler, and two MessagingCenter subscriptions feed the shared alert
 * and the Alaska flag into the instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Person;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The names the address edit screen reads from its enrollment frame: the enrollment's data
    /// context (the applicant's home and mailing addresses) kept for the app's run, the field rules,
    /// the states, the save through the enrollment's address service (api/Address/{applicantId}) and
    /// the ZIP code's city and state through the workflow's address search.
    /// </summary>
    public sealed partial class EditAddressInfoViewModel
    {
        /// <summary>
        /// Reads a resource entry by name in the resource culture; ResourceManager.GetString
        /// returns null when the entry is missing, which is why some callers below supply a
        /// fallback.
        /// </summary>
        private static string Text(string name) => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(name, Jalvitor.Udb.Mobile.Resources.TextResources.Culture);

        /// <summary>
        /// Static, so every instance of the view model shares one settings object and the stored
        /// addresses outlive any single screen.
        /// </summary>
        private static readonly EnrollmentGeneralSettings _generalSettings = EnrollmentGeneralSettings.Default;
        /// <summary>
        /// Re-read on each access, so a context swapped in by UpdateContext is seen at once without
        /// resetting this view model.
        /// </summary>
        private EnrollmentDataContext DataContext => _generalSettings.Context;
        private readonly EnrollmentSpaRequests _spaRequests = new EnrollmentSpaRequests();
        private EnrollmentNavigationContext _enrollmentState => _generalSettings.NavigationContext;
        private readonly FounderApplicantIdentity _founderApplicantIdentity = new FounderApplicantIdentity();
        private readonly RegistrationViewState _registrationViewModel = new RegistrationViewState();
        private readonly EnrollmentNavigationContextService _navigationContextService = new EnrollmentNavigationContextService();
        private readonly PortalZipAddressApi _portalZipAddressApi = new PortalZipAddressApi();

        /// <summary>The screen's tag code (home or mailing address), set as it opens.</summary>
        private string _pageTagCode;
        /// <summary>
        /// Set only by the StateAlaskaCheckedField message; a payload that is false or not a bool
        /// clears it.
        /// </summary>
        private bool _isStateAlaskaChecked;

        /// <summary>The field the USPS check sends the user back to, and the fields' edit handlers.</summary>
        public string ValidateHandlerOnLoad { get; set; }
        public Action<bool> AddressLine2OnFocusEditMethod { get; set; }
        public Action<bool> CityOnFocusEditMethod { get; set; }

        /// <summary>Whether a field failed its character rules (set by the address scan).</summary>
        public bool IsRegexCheckFailed { get; set; }

        /// <summary>
        /// Records whether the screen edits the home or the mailing address, as passed in when it
        /// opens.
        /// </summary>
        private void OnPageInitalized(string tagCode) => _pageTagCode = tagCode;

        /// <summary>The common alert and the Alaska/Hawaii flag, subscribed once.</summary>
        private void EventsSubscription()
        {
            // Unsubscribing first means repeated calls leave one handler per message rather than
            // stacking handlers that would each fire.
            MessagingCenter.Unsubscribe<AppCommonEvents, object>(this, AppCommonEvents.ShowCommonAlert);
            MessagingCenter.Unsubscribe<AppCommonEvents, object>(this, AppCommonEvents.StateAlaskaCheckedField);
            MessagingCenter.Subscribe<AppCommonEvents, object>(this, AppCommonEvents.ShowCommonAlert, (_, content) =>
            {
                // Payloads of other types are dropped; the alert is shown on the main thread
                // because the message may arrive on another thread.
                if (content is ImportantCommonAlertPopupContent alert)
                    Device.BeginInvokeOnMainThread(async () => await _alertService.DisplayAlert(alert.Title, alert.SubTitle, SharedConstant.DialogModelPrimaryButton));
            });
            MessagingCenter.Subscribe<AppCommonEvents, object>(this, AppCommonEvents.StateAlaskaCheckedField, (_, value) => _isStateAlaskaChecked = value is bool isChecked && isChecked);
        }

        /// <summary>The states the address may name (code as its value, name as its text).</summary>
        private async Task BindStateAsync()
        {
            // GetStatesDetails returns a function that must be invoked to make the call; a null
            // result becomes an empty sequence, so the picker ends up empty instead of throwing.
            var states = await _enrollCommonApiHandler.GetStatesDetails(System.Threading.CancellationToken.None, Enumerable.Empty<string>())() ?? Enumerable.Empty<State>();
            // Each entry carries the State object, with its abbreviation as the value; for
            // example, a state abbreviated "AK" yields an ItemValue of "AK".
            StateItemsList = new ObservableCollection<ItemPicker<object>>(states.Select(state => new ItemPicker<object>(state, state.StateNameAbbreviation, state.StateName) { ItemValue = state.StateNameAbbreviation }));
        }

        /// <summary>
        /// Runs the ZIP handling synchronously and hands back an already completed task, so callers
        /// can await it like the other actions.
        /// </summary>
        private Task ZipApiActionAsync()
        {
            ZipAddressResponseMethod();
            return Task.CompletedTask;
        }

        /// <summary>Yes or no on the save's question.</summary>
        private async Task<DialogModalPopupResult> DisplayAlertAsync(string title, string message, string primary, string secondary)
            => await _alertService.DisplayYesNoAlert(title, message, primary, secondary) ? DialogModalPopupResult.Primary : DialogModalPopupResult.Secondary;

        /// <summary>The address as typed, looked up by the workflow's address search: found, or a not-found error.</summary>
        private async Task<AddressScanResult> ScanAddress()
        {
            var query = new Jalvitor.Elrilia.Models.Addresses.AddressDetailsQuery { keyword = $"{AddressLine1} {ZipCode}" };
            // Only the first hit counts; a null result and an empty list both count as nothing
            // found.
            var found = (await _enrollCommonApiHandler.GetAddressSearchResult(query))?.FirstOrDefault();
            // A hit yields a Pentium entry holding a token with no tracking code or token set; a
            // miss yields the error text "NotFound", which GetHttpErrorCode turns back into
            // HttpStatusCode.NotFound.
            return new AddressScanResult { Items = found == null ? new AddressScanItems { Error = HttpStatusCode.NotFound.ToString() } : new AddressScanItems { Pentium = new AddressScanPentium { PListRequestToken = new PListRequestToken() } } };
        }

        /// <summary>
        /// Names such as "NotFound" and numeric text such as "404" both parse; null or unknown text
        /// maps to BadRequest.
        /// </summary>
        private static HttpStatusCode GetHttpErrorCode(string error) => Enum.TryParse<HttpStatusCode>(error, out var code) ? code : HttpStatusCode.BadRequest;

        /// <summary>The address sent for the applicant the kept address names (the enrollment's address service).</summary>
        private async Task<AddApplicantAddressResponseDataModel> AddApplicantAddress(AddressModel addressContent)
        {
            // The formatted address is changed in place: its PublicId is overwritten before it is
            // sent.
            var address = addressContent.FormattedAddress;
            // The mailing key picks the stored mailing address, and any other key picks the home
            // address.
            var kept = addressContent.EnumKey == SharedConstant.MailingAddressKey ? DataContext.Person.MailingAddress : DataContext.Person.HomeAddress;
            // The save is keyed by the stored address's PublicId, or by Guid.Empty when no address
            // is stored.
            address.PublicId = kept?.PublicId ?? Guid.Empty;
            // AddApplicantAddressDetails returns a function, and the trailing call is what sends
            // the request.
            return new AddApplicantAddressResponseDataModel { Model = await _enrollApiHandler.AddApplicantAddressDetails(address.PublicId, address, CancellationToken.None)() };
        }

        /// <summary>The names the screen gives its fields, keys and questions.</summary>
        private static class StringConstant
        {
            /// <summary>
            /// These nameof constants equal their own names, so keys and field names match the
            /// identifiers exactly.
            /// </summary>
            public const string HomeAddressLine1 = nameof(HomeAddressLine1);
            public const string HomeAddressLine2 = nameof(HomeAddressLine2);
            public const string HomeCity = nameof(HomeCity);
            public const string UnitedStates = "US";
            public const string stateNameForAK = "AK";
            public const string stateNameForHI = "HI";
            /// <summary>
            /// Resource-backed texts are looked up on every access, so they follow the current
            /// resource culture.
            /// </summary>
            public static string alaskaStateTitle => Text(nameof(alaskaStateTitle));
            public static string alaskaStateSubTitle => Text(nameof(alaskaStateSubTitle));
            public static string hawaiiStateTitle => Text(nameof(hawaiiStateTitle));
            public static string hawaiiStateSubTitle => Text(nameof(hawaiiStateSubTitle));
            public static string WhereYouActuallLive => Text(nameof(WhereYouActuallLive));
            public static string whereToSendMail => Text(nameof(whereToSendMail));
        }

        private static class SharedConstant
        {
            public const string Fail = nameof(Fail);
            public const string Pass = nameof(Pass);
            public const string StreetAddrs2 = nameof(StreetAddrs2);
            public const string City = nameof(City);
            public const string HomeAddressKey = nameof(HomeAddressKey);
            public const string MailingAddressKey = nameof(MailingAddressKey);
            public const string HomeAddrsTagCode = nameof(HomeAddrsTagCode);
            public const string MailingAddrsTagCode = nameof(MailingAddrsTagCode);
            public static string DialogModelTitle => Text(nameof(DialogModelTitle));
            /// <summary>
            /// When the entry is missing, this falls back to "{0}", so formatting it with a value
            /// yields that value alone.
            /// </summary>
            public static string DialogModelSubTextDynamic => Text(nameof(DialogModelSubTextDynamic)) ?? "{0}";
            public static string DialogModelPrimaryButton => Text(nameof(DialogModelPrimaryButton));
            public static string DialogModelSecondButton => Text(nameof(DialogModelSecondButton));
        }

        private static class EditAddressContentLabel
        {
            public static string HomeAddressLabel => Text(nameof(HomeAddressLabel));
            public static string MailingAddressLabel => Text(nameof(MailingAddressLabel));
        }

        public static class NavigationParameterKeyConstant
        {
            public const string EdtApplicationInfoKey = nameof(EdtApplicationInfoKey);
        }

        /// <summary>The USPS verification of an address; no setting turns it on.</summary>
        private static class UspsVerificationFeature
        {
            /// <summary>
            /// Starts false, and only code that assigns it can turn the check on.
            /// </summary>
            public static bool IsFeatureEnabled { get; set; }
        }

        /// <summary>Whether the device is online.</summary>
        public interface ILDSService
        {
            bool IsNetworkConnectionEnabled { get; }
        }

        public sealed class LDSService : ILDSService
        {
            /// <summary>
            /// Only NetworkAccess.Internet counts as online; ConstrainedInternet, Local, None and
            /// Unknown all count as offline.
            /// </summary>
            public bool IsNetworkConnectionEnabled => Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet;
        }

        private static class Dependency
        {
            /// <summary>
            /// Forwards to ViewModelLocator, so the types here resolve from the same container as
            /// the rest of the app.
            /// </summary>
            public static T Resolve<T>() => ViewModelLocator.Resolve<T>();
        }

        public enum DialogModalPopupResult { Primary, Secondary }
        public enum PrefillEvent { AddressInfo }
        public enum AddressSPAEvent { PrimaryAddress, MailingAddress }
        public enum ImportantCommonAlertType { Simple }
        public enum CurrentViewState { Loading, Success }

        /// <summary>The address field rules: letters, digits and the usual address marks; a city of letters; a five-digit (or ZIP+4) code.</summary>
        private static class RegexValidations
        {
            /// <summary>
            /// For example, "12 Oak St. #4" passes and "12 Oak St!" fails on the '!'; because the
            /// pattern uses *, an empty value passes.
            /// </summary>
            public static List<ValidationResult> IsSpecailCharAddressCheck(string value, string field) => Check(value, field, @"^[A-Za-z0-9 #.,'/\-]*$");
            /// <summary>
            /// Digits fail in a city, so "St. Louis" passes and "Route 66" fails.
            /// </summary>
            public static List<ValidationResult> IsSpecailCharCityCheck(string value, string field) => Check(value, field, @"^[A-Za-z .'\-]*$");
            /// <summary>
            /// "12345" and "12345-6789" pass; "1234", "123456" and null fail.
            /// </summary>
            public static bool AddrsZipCodeCheck(string zipCode) => zipCode != null && Regex.IsMatch(zipCode, @"^\d{5}(-\d{4})?$");

            /// <summary>
            /// A null value is checked as empty and so passes; the result is always a one-item
            /// list, and a failure reads its message from field + "SpecialCharError" (for example,
            /// field "HomeCity" reads "HomeCitySpecialCharError").
            /// </summary>
            private static List<ValidationResult> Check(string value, string field, string pattern) => new List<ValidationResult>
            {
                Regex.IsMatch(value ?? string.Empty, pattern)
                    ? new ValidationResult { Status = SharedConstant.Pass }
                    : new ValidationResult { Status = SharedConstant.Fail, StatusMessage = Text(field + "SpecialCharError") }
            };
        }

        private sealed class ValidationResult
        {
            public string Status { get; set; }
            public string StatusMessage { get; set; }
        }

        /// <summary>The entry's placeholder while it is edited, and its colour once left (red when not valid).</summary>
        private static class UIHelpers
        {
            public static void EditAddressFocusControlInvoker(Entry entry, string placeholder, Action<object> command, string value, bool isValid)
            {
                // Focusing resets the colour, so the red from a failed check clears while the user
                // types.
                entry.Placeholder = placeholder;
                entry.TextColor = Color.Default;
            }

            /// <summary>
            /// The text turns red only when the value is non-empty and invalid; an empty field
            /// keeps the default colour.
            /// </summary>
            public static void EditAddressUnfocusControlInvoker(Entry entry, string placeholder, Action<object> command, string value, bool isValid)
                => entry.TextColor = isValid || string.IsNullOrEmpty(value) ? Color.Default : Color.Red;
        }

        public sealed class CustomEntry : Entry
        {
        }

        public sealed class AppCommonEvents
        {
            /// <summary>
            /// The single sender instance; its two constants name the messages EventsSubscription
            /// listens for.
            /// </summary>
            public static readonly AppCommonEvents Default = new AppCommonEvents();
            public const string StateAlaskaCheckedField = nameof(StateAlaskaCheckedField);
            public const string ShowCommonAlert = nameof(ShowCommonAlert);
        }

        public sealed class ImportantCommonAlertPopupContent
        {
            public string Title { get; set; }
            public string SubTitle { get; set; }
            public ImportantCommonAlertType InfoType { get; set; }
        }

        public sealed class PListRequestToken
        {
            public string VerificationTrackingCode { get; set; }
            public string VerificationToken { get; set; }
        }

        private sealed class AddressScanResult { public AddressScanItems Items { get; set; } }
        private sealed class AddressScanItems { public string Error { get; set; } public AddressScanPentium Pentium { get; set; } }
        private sealed class AddressScanPentium { public PListRequestToken PListRequestToken { get; set; } }

        public sealed class HttpResponseResult<T>
        {
            public bool Success { get; set; }
            public T Content { get; set; }
        }

        /// <summary>The ZIP code's city and state, as the workflow's address search finds them.</summary>
        private sealed class PortalZipAddressApi
        {
            public async Task<HttpResponseResult<JObject>> GetCityState(string zipCode, string token)
            {
                // Resolves the handler on each call, so it always uses the container's current
                // registration.
                var found = await ViewModelLocator.Resolve<IEnrollCommonApiHandler>().GetSuffixAddressData(zipCode);
                // An error response gives Success false with null Content; otherwise Content is a
                // JObject with "city" and "state" keys.
                return found.HasErrorResponse
                    ? new HttpResponseResult<JObject>()
                    : new HttpResponseResult<JObject> { Success = true, Content = new JObject { ["city"] = found.Result.City, ["state"] = found.Result.State } };
            }
        }

        public sealed class RegistrationViewState
        {
            public CurrentViewState CurrentState { get; set; }
        }

        /// <summary>The applicants marked minors by an address's answer.</summary>
        private sealed class FounderApplicantIdentity
        {
            /// <summary>
            /// Keyed by identity key, so marking the same applicant twice keeps one entry.
            /// </summary>
            public HashSet<string> Minors { get; } = new HashSet<string>();
            public void UpdateMinor(string identityKey, bool isMinor)
            {
                // Removing a key that is not in the set does nothing, so clearing the minor flag
                // is always allowed.
                if (isMinor) Minors.Add(identityKey); else Minors.Remove(identityKey);
            }
        }

        /// <summary>The enrollment's page requests, last first.</summary>
        private sealed class EnrollmentSpaRequests
        {
            public List<string> Requests { get; } = new List<string>();
            /// <summary>
            /// Inserting at index 0 keeps the newest first; for example, sending A then B leaves
            /// [B, A].
            /// </summary>
            public void UpdateEnrollmentSPARequest(string request) => Requests.Insert(0, request);
        }

        public sealed class EnrollmentNavigationContext
        {
            public Guid EnrollmentId { get; set; }
        }

        /// <summary>The navigation's context, loaded from the enrollment kept.</summary>
        private sealed class EnrollmentNavigationContextService
        {
            public EnrollmentNavigationContext Context { get; } = new EnrollmentNavigationContext();
            public Task SetContext()
            {
                // Copies the enrollment id from the shared settings at call time, so a later
                // change there is not seen until this runs again.
                Context.EnrollmentId = _generalSettings.NavigationContext.EnrollmentId;
                return Task.CompletedTask;
            }
        }

        /// <summary>The enrollment's data context, kept for the app's run, and each section's prefill status.</summary>
        public sealed class EnrollmentGeneralSettings
        {
            /// <summary>
            /// The one instance the static _generalSettings field points to, shared by the whole
            /// app.
            /// </summary>
            public static EnrollmentGeneralSettings Default { get; } = new EnrollmentGeneralSettings();
            /// <summary>
            /// The private setter means only UpdateContext can replace the context, and it swaps
            /// the whole object rather than merging into it.
            /// </summary>
            public EnrollmentDataContext Context { get; private set; } = new EnrollmentDataContext();
            public EnrollmentNavigationContext NavigationContext { get; } = new EnrollmentNavigationContext();
            public Dictionary<PrefillEvent, Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LocalStorageStatus> PreFillStatus { get; } = new Dictionary<PrefillEvent, Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LocalStorageStatus>();
            public void UpdateContext(EnrollmentDataContext context) => Context = context;
            /// <summary>
            /// The status defaults to Updated, and storing a status for an event that already has
            /// one overwrites it.
            /// </summary>
            public void StorePreFillStatus(PrefillEvent prefillEvent, Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LocalStorageStatus status = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LocalStorageStatus.Updated)
                => PreFillStatus[prefillEvent] = status;
        }

        public sealed class EnrollmentDataContext
        {
            public EnrollmentPerson Person { get; set; } = new EnrollmentPerson();

            /// <summary>The typed address into the kept one its key names.</summary>
            public void UpdateAddress(AddressModel address)
            {
                // Uses the same key rule as AddApplicantAddress, so the save and the stored copy
                // refer to the same address.
                var kept = address.EnumKey == SharedConstant.MailingAddressKey ? Person.MailingAddress : Person.HomeAddress;
                // Does nothing when the formatted address is missing, or when the chosen stored
                // address has been set to null.
                if (kept == null || address.FormattedAddress == null)
                    return;
                kept.Line1 = address.FormattedAddress.Line1;
                kept.Line2 = address.FormattedAddress.Line2;
                kept.City = address.FormattedAddress.City;
                kept.State = address.FormattedAddress.State;
                kept.PostalCode = address.FormattedAddress.PostalCode;
                kept.Country = address.FormattedAddress.Country;
                kept.General = address.FormattedAddress.General;
                // Alongside the address fields, the stored address's Data takes the model's
                // prefilled data.
                kept.Data = address.PrepopulatedData;
            }
        }

        public sealed class EnrollmentPerson
        {
            /// <summary>
            /// Both addresses start as empty Address objects, so UpdateAddress has a target until
            /// something sets one to null.
            /// </summary>
            public Address HomeAddress { get; set; } = new Address();
            public Address MailingAddress { get; set; } = new Address();
        }
    }

    /// <summary>The enrollment's address calls the address screen makes (the session's token, the address saved for its applicant, the unverified one kept).</summary>
    public static class EditAddressInfoEnrollCommonCalls
    {
        /// <summary>
        /// The token comes from the auth service of the resolved manager service, wrapped in an
        /// already completed task.
        /// </summary>
        public static Task<string> GetPortalToken(this IEnrollCommonApiHandler handler)
            => Task.FromResult(ViewModelLocator.Resolve<Jalvitor.Udb.Client.Services.IUdbManagerService>().AuthService.AuthenticationToken);

        /// <summary>
        /// Saves through the enrollment API handler, keyed by the address's own PublicId.
        /// </summary>
        public static Task<AddressResponse> AddAddress(this IEnrollCommonApiHandler handler, Address address, Guid? enrollmentId = null, object applicant = null, string verificationTrackingCode = null, string verificationToken = null)
            => ViewModelLocator.Resolve<IEnrollApiHandler>().AddApplicantAddressDetails(address.PublicId, address, CancellationToken.None)();

        /// <summary>
        /// Makes no call: it returns a response marked unsuccessful that carries the given address
        /// back.
        /// </summary>
        public static Task<AddressResponse> GetFallBackAddressSaveObj(this IEnrollCommonApiHandler handler, Address address)
            => Task.FromResult(new AddressResponse { Success = false, Data = address });
    }
}
