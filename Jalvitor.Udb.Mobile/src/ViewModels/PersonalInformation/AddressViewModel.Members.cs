using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    /// <summary>
    /// The members the address change screen calls on its own frame: its alerts, its busy status
    /// and the error of a change the back end refused.
    /// </summary>
    public sealed partial class AddressViewModel
    {
        private static ProfilePopupService PopupService { get; } = new ProfilePopupService();

        public ProfileResponseResult ResponseResultError { get; set; }

        /// <summary>
        /// The screen's busy status is the loading dialog over it (IsBusy, which the start waits
        /// on while another load runs, stays the base's).
        /// </summary>
        private static void BusyStatus(bool isBusy) => Device.BeginInvokeOnMainThread(() =>
        {
            var loading = AppContainer.Instance.Resolve<ILoadingService>();
            if (isBusy)
                loading.LoadingOn();
            else
                loading.LoadingOff();
        });
    }

    /// <summary>
    /// The address change screen's general constants (its <c>Constants.General</c>, a namespace in
    /// this tree): the Font Awesome glyphs of its check marks and cards, and its messages from the
    /// text store.
    /// </summary>
    public static class General
    {
        public static ObservableCollection<string> fontAwesome_CheckMarkGlyph => new ObservableCollection<string> { "\uf00c" };
        public const string fontAwesome_TrashCanGlyph = "\uf1f8";
        public const string fontAwesome_CodeBranchGlyph = "\uf126";
        public static string GENERAL_ERROR_MESSAGE_1 => Resources.AppResources.GENERAL_ERROR_MESSAGE_1;
        public static string VALID_ZIPCODE_MESSAGE => Resources.AppResources.VALID_ZIPCODE_MESSAGE;
    }

    /// <summary>
    /// A card of the address screen's card list; its binding context is the card's
    /// <see cref="Core.Models.Observable.DropDownSectionModel"/>.
    /// </summary>
    public sealed class DropdownList : ContentView
    {
    }

    /// <summary>
    /// The address base id as the customer's details carry it: plain where the branch gives no
    /// print key; no file gives the cipher a branch's key names.
    /// </summary>
    public static class JalvitorSDKClient
    {
        public static string ConvertToString(string value, byte[] key)
            => key == null ? value : throw new NotSupportedException("No cipher is known for the branch's print key.");
    }

    /// <summary>
    /// Where the personal information edit screens go when done: back to the personal information
    /// screen (the dashboard of its section), which loads the customer's details again.
    /// </summary>
    public static class PersonalInformationCoordinator
    {
        public static void NavigateToDashboardPageSync() => Device.BeginInvokeOnMainThread(async () =>
        {
            MessagingCenter.Send<object>(Application.Current, PersonalInformationViewModel.ReloadPersonalInfo);
            await AppContainer.Instance.Resolve<INavigationService>().GoBackAsync();
        });
    }

    /// <summary>
    /// The customer details call of the edit screens, through the profile handler.
    /// </summary>
    public static class BackendRESTServiceConfig
    {
        /// <summary>
        /// Sends the request's addresses through the profile service's address change, then reads
        /// the customer's details again; the answer is a view model with those details, or with
        /// the error the back end gave (its answer's message).
        /// </summary>
        public static async Task<AddressViewModel> ExecuteCustomerDetailsCallFromViewModel(AddressViewModel viewModel, CustomerDetailsRequest request, string caller)
        {
            var handler = AppContainer.Instance.Resolve<IPersonalInfoApiHandler>();
            viewModel ??= new AddressViewModel(AppContainer.Instance.Resolve<ILayoutManager>(), handler);
            var addresses = request.CustomerAddressAccountAssociations.Select(association => new Jalvitor.Udb.Models.Profile.AddressAccountAssociation
            {
                AddressType = association.AddressType,
                AddressLine1 = association.Address?.AddressLine1,
                AddressLine2 = association.Address?.AddressLine2,
                City = association.Address?.City,
                State = association.Address?.State,
                ZipCode = association.Address?.ZipCode,
                ZipCodeExtension = association.Address?.ZipCodeExtension
            }).ToList();
            var response = await handler.UpdateAddresses(addresses, CancellationToken.None)();
            if (response == null || !response.IsSuccessStatusCode)
            {
                var message = response == null ? null : await response.Content.ReadAsStringAsync();
                if (message != null && message.TrimStart().StartsWith("{", StringComparison.Ordinal))
                    message = (string)Newtonsoft.Json.Linq.JObject.Parse(message)["message"];
                viewModel.ResponseResultError = new ProfileResponseResult { IsError = true, Message = string.IsNullOrWhiteSpace(message) ? General.GENERAL_ERROR_MESSAGE_1 : message };
                return viewModel;
            }
            viewModel.ClientDetailsResponse = await handler.GetPersondetails<object>(false, null, false, null, CancellationToken.None);
            if (viewModel.ClientDetailsResponse == null)
                viewModel.ResponseResultError = new ProfileResponseResult { IsError = true, Message = General.GENERAL_ERROR_MESSAGE_1 };
            return viewModel;
        }
    }

    public static class ObjectPopulationExtensions
    {
        /// <summary>
        /// Copies the source's readable and writable properties onto the target (a shallow copy:
        /// the target then holds the source's address).
        /// </summary>
        public static void PopulateObjectFrom<T>(this T target, T source) where T : class
        {
            if (target == null || source == null)
                return;
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                property.SetValue(target, property.GetValue(source));
        }
    }

    public sealed class ResponseMessageOfListOfState
    {
        public ProfileResponseResult ResponseResult { get; set; }
        public List<Core.Models.State> ResultObject { get; set; }
    }
}
