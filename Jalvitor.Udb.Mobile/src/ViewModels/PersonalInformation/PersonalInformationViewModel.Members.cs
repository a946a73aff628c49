using System;
using System.Collections.Generic;
using System.Threading;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed partial class PersonalInformationViewModel
    {
        private CancellationTokenSource _loadCancellation;

        /// <summary>
        /// The profile card's labels, from the text store.
        /// </summary>
        public string Profile => _resourceManager.GetResourceText(nameof(Profile));
        public string Name => _resourceManager.GetResourceText(nameof(Name));
        public string DateOfBirth => _resourceManager.GetResourceText(nameof(DateOfBirth));

        /// <summary>
        /// Loads the page now, and again whenever the key is sent or an edit screen has refreshed
        /// the profile (PersonalInformationBaseViewModel's UpdatePersonalInformationData).
        /// </summary>
        private void RegisterReloadPage(string key, Action reload)
        {
            MessagingCenter.Unsubscribe<object>(this, key);
            MessagingCenter.Subscribe<object>(this, key, _ => reload());
            MessagingCenter.Unsubscribe<PersonalInformationBaseViewModel>(this, AppConstants.UpdatePersonalInformationData);
            MessagingCenter.Subscribe<PersonalInformationBaseViewModel>(this, AppConstants.UpdatePersonalInformationData, _ => reload());
            reload();
        }

        /// <summary>
        /// The token of this load; a new one cancels the load before it.
        /// </summary>
        private CancellationToken GetCancellationToken(bool renew)
        {
            if (renew || _loadCancellation == null)
            {
                _loadCancellation?.Cancel();
                _loadCancellation = new CancellationTokenSource();
            }
            return _loadCancellation.Token;
        }

        /// <summary>
        /// The sections' values were written to their fields: every binding reads them again.
        /// </summary>
        private void NotifyDataRefreshed() => MainThread.BeginInvokeOnMainThread(() => NotifyPropertyChanged(string.Empty));

        private void NotifyDataLoadFailed() => _errorService.ShowErrorAlertAsync();

        /// <summary>
        /// The add phone form sends the number typed ("number," or "number, ext. n,"): it is saved,
        /// through the profile service the phone screens use, in the first empty slot of the form's
        /// (mobile, home, work), and the page loads the details again to list it; with none empty
        /// nothing is saved and the page's error alert tells it.
        /// </summary>
        private void RegisterAddedPhone()
        {
            MessagingCenter.Unsubscribe<AddPhoneNumberViewModel, string>(this, "UpdatePhoneNumber");
            MessagingCenter.Subscribe<AddPhoneNumberViewModel, string>(this, "UpdatePhoneNumber", async (_, phone) =>
            {
                var request = new CustomerPhoneNumbersRequest
                {
                    PhoneNumber = phone.Split(',')[0].Trim(),
                    PhoneType = string.IsNullOrEmpty(_memberDetails?.Phone1?.AreaCode) ? AppConstants.PhoneTypeCellular
                        : string.IsNullOrEmpty(_memberDetails?.Phone2?.AreaCode) ? Constants.HomeString
                        : string.IsNullOrEmpty(_memberDetails?.Phone3?.AreaCode) ? AppConstants.PhoneTypeWork : null
                };
                if (request.PhoneType == null || (await _personalInfoApiHandler.UpdatePhoneNumbers(request))?.Rsa == null)
                    NotifyDataLoadFailed();
                else
                    LoadPageData();
            });
        }

        private void SetMainTabValues(IDictionary<string, string> query, string tab, string title) => Title = title;

        private static string FormatAddress(Address address)
            => address == null ? null : string.Join(", ", new[] { address.Street ?? address.StreetAddress1, address.City, $"{address.StateCode ?? address.State} {address.PostalCode}".Trim() });
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed partial class PersonalInformationViewModel
    {
        /// <summary>
        /// The phone or e-mail change in progress (none while no file starts one).
        /// </summary>
        public Core.Enums.TextChangeApi? TempAddingPhoneEmailInProgress { get; set; }
    }
}
