/*
 * Shows the user's date of birth, validates edits against today's date and the stored value, and
 * saves a new date to the profile service. Initialize reads the user from the session, sets the
 * picker bounds and parses the stored date. Each change then runs ValidateDateOfBirth, which sets
 * the error text and SubmitEnabled. The submit command calls SubmitDateOfBirthAsync, which sends
 * the date through UpdateUDBPersonalInformationAsync and shows a result message.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Profile;
using DocuSign.eSign.Client.Auth;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed partial class DOBViewModel : PersonalInformationBaseViewModel
    {
        #region Properties

        private object minDate;
        public object MinDate
        {
            get { return minDate; }
            set
            {
                minDate = value;
                RaisePropertyChanged();
            }
        }

        private DateTime todayDate;
        public DateTime TodayDate
        {
            get { return todayDate; }
            set
            {
                todayDate = value;
                RaisePropertyChanged();
            }
        }
        private bool submitEnabled;
        public bool SubmitEnabled
        {
            get { return submitEnabled; }
            set
            {
                submitEnabled = value;
                RaisePropertyChanged();
            }
        } private bool isDOBValid;
        public bool IsDOBValid
        {
            get { return isDOBValid; }
            set
            {
                isDOBValid = value;
                RaisePropertyChanged();
            }
        }
        private string dOBErrorText;

        public DOBViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }
        public string DOBErrorText
        {
            get { return dOBErrorText; }
            set
            {
                dOBErrorText = value;
                RaisePropertyChanged();
            }
        }
        public DateTime? DateOfBirth { get; set; }
        public UdbUser ClientDetailsResponse { get; set; }
        public ICommand SubmitCommand { get; set; }
        #endregion
        #region Methods
        public override void Initialize()
        {
            ClientDetailsResponse = Session.Instance.UserDetailsResponse;
            TodayDate = DateTime.Today;
            // Lower bound for the picker, typed as object for binding. TodayDate, set just above,
            // is the upper bound used by validation.
            MinDate = new DateTime(1887, 10, 1);

            DateTime dateValue;
            // A missing user or a missing date gives an empty string, the parse fails and
            // DateOfBirth becomes null.
            var isValid = DateTime.TryParse(ClientDetailsResponse?.DateOfBirth?.ToString(), out dateValue);
            if (isValid)
            {
                // Formatting with "MMMM/dd/yyyy" and parsing back drops the time of day. For
                // example, 5 March 1990 at 14:00 becomes "March/05/1990" and then 5 March 1990 at
                // midnight.
                DateOfBirth = Convert.ToDateTime(dateValue.ToString("MMMM/dd/yyyy"));
            }
            else
            {
                DateOfBirth = null;
            }
            // IsDOBValid is computed only here. ValidateDateOfBirth reads it but never recomputes
            // it, so later edits do not change it.
            IsDOBValid = IsDOBValidFunction();
        }
        public override void InitializeCommands()
        {
            SubmitCommand = new Command(ExecuteSubmitAsync);
        }
        public void OnDOBChangeEvent()
        {
            ValidateDateOfBirth();
        }
        private void ExecuteSubmitAsync()
        {
            SubmitDateOfBirthAsync();
        }
        private async void SubmitDateOfBirthAsync()
        {
            if (ConnectionProfile.Current.IsActive)
            {
                StartBusy(truewhensaving: true);
                HttpResponseMessage response;
                try
                {
                    response = await UpdateUDBPersonalInformationAsync();
                }
                catch (HttpRequestException)
                {
                    StopBusy();
                    return;
                }
                StopBusy();
                if (response.IsSuccessStatusCode)
                {
                    if (Application.Current is App app)
                    {
                        await app.HideActionView();
                        await app.ShowLoginBottomSheet(UIConstants.MessageHeader, UIConstants.MessageDobUpdateSuccessful, UIConstants.MessageOkayButton);
                    }
                }
                else
                {
                    await (Application.Current as App).ShowActionDialog(response);
                }
            }
        }
        private async Task<HttpResponseMessage> UpdateUDBPersonalInformationAsync()
        {
            //update date of birth in udb
            var baseAddress1 = new Uri($"{Config.BaseUrl}/{ Config.UdbBaseUrl}");
            // The client is cached by host, like other calls to this service. A new one is created
            // with a null first argument and registered under that host.
            var httpClient = DIContainerService.Current.GetObject<HttpClient>(baseAddress1.Host);
            if (httpClient == null)
            {
                httpClient = HttpClientApplication.CreateApi(null, baseAddress1);
                DIContainerService.Current.RegisterObjectIfMissing(httpClient, baseAddress1.Host);
            }
            DateTime myDate;
            string dateOfBirth;
            // A null date, which occurs when Initialize could not parse the stored date, falls
            // back to a preference value.
            if (DateOfBirth == null)
            {
                // With no chosen date, a date kept in preferences is used. The fallback is now
                // minus 18 years plus 365 days; on 10 Jun 2024 that gives about 10 Jun 2007,
                // roughly 17 years ago.
                var selectedDate = Preferences.Get(UIConstants.SelectedDOB, (DateTime.Now.AddYears(-18)).AddDays(365).ToString());
                myDate = Convert.ToDateTime(selectedDate);
                dateOfBirth = myDate.ToString("MM/dd/yyyy");
            }
            else
            {
                // In .NET custom formats, "/" is the current culture's date separator, so 5 March
                // 1990 gives "03/05/1990" in en-US and "03.05.1990" in de-DE.
                dateOfBirth = DateOfBirth?.ToString("MM/dd/yyyy");
            }
            // The date goes into the URL path, so with "/" separators it adds three path segments,
            // for example .../03/05/1990.
            var uri = new Uri($"{Config.ProfileUrl}/{Config.DateOfBirth}/{dateOfBirth}");

            // The form body is empty, because the date travels only in the URI.
            var request = new UrlEncodedFormDataContent();
            return await httpClient.PostAsync(uri, request);
        }
        #endregion
        private void ValidateDateOfBirth()
        {
            DateTime dateValue;
            // A null DateOfBirth fails to parse and only disables submit, leaving the error text
            // unchanged.
            var isValid = DateTime.TryParse(DateOfBirth?.ToString(), out dateValue);
            if (isValid)
            {
                DateOfBirth = dateValue;
                // The error text depends only on the IsDOBValid value set in Initialize, not on
                // the date just picked.
                if (!IsDOBValid)
                {
                    DOBErrorText = UIConstants.MessageDateIsRequired;
                }
                else
                {
                    DOBErrorText = string.Empty;
                }
                // Submit requires a date strictly before today, IsDOBValid, and a value different
                // from the session user's date. For example, with today as 10 June 2024, picking
                // 10 June 2024 keeps submit disabled.
                SubmitEnabled = (DateOfBirth.Value < TodayDate && IsDOBValid && ClientDetailsResponse.DateOfBirth != dateValue);
            }
            else
            {
                SubmitEnabled = false;
            }
        }
    }
}
