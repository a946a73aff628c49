using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Historic;
using UdbUser = Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    /// <summary>
    /// The intercept's other frame: its texts (read as it initialises), the answer recorded in the
    /// user's history, the edit screens it opens over itself (reloaded as they close) and its close.
    /// </summary>
    public sealed partial class PersonalInformationConfirmationInterceptViewModel
    {
        private string _alertTitle;
        private Action _onPopNavigation;

        public string AlertTitle { get => _alertTitle; set => SetProperty(ref _alertTitle, value); }
        public string TitlePersonalInformationA11y { get; set; }
        public string AlertCloseA11y { get; set; }
        public string NameA11y { get; set; }
        public string AddressA11y { get; set; }
        public string OccupationAndEmploymentA11y { get; set; }
        public string UpdatePhoneButtonA11y { get; set; }
        public string ConfirmAllButtonA11y { get; set; }
        public string RemindMeLaterButtonA11y { get; set; }

        private ILayoutManagerDetails _layoutManagerDetails => AppContainer.Instance.Resolve<ILayoutManagerDetails>();

        /// <summary>An edit screen opened over the intercept has closed: the details are read again.</summary>
        private void HandleOnRemoveLastModelDelegate() => LoadPersonalInformation();

        /// <summary>The intercept shows again as an edit screen over it closes (its pop handler runs once).</summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            var onPop = _onPopNavigation;
            _onPopNavigation = null;
            onPop?.Invoke();
        }

        /// <summary>Closes the intercept shown over Home.</summary>
        private async void ToggleMainPopUp() => await _navigationService.PopModalAsync();

        /// <summary>
        /// Records the user's answer (confirmed, or reminded later) in the user's history through the
        /// historic service (udb/enrollment/finishHistoricRegistration); true when it was taken.
        /// </summary>
        private async Task<bool> SetInterceptHistory(EnumRequiredActionType requiredActionType)
        {
            var user = _localCacheHelper.GetObject<UdbUser>(_localStorageKeyHandler.LoginProfile);
            var request = new HistoricRegisterRequest
            {
                Response = new HistoricRegisterResponse
                {
                    RequiredActionType = requiredActionType,
                    WebUserId = user?.WebUserId.ToString(),
                    ClientId = user?.MemberUID?.ToString(),
                    UserActionType = EnumUserActionType.Historic
                },
                UserActionFieldsRequest = new[]
                {
                    new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Shared_Shortshared_UserName, Details = user == null ? null : user.FirstName + " " + user.LastName },
                    new UserActionField { DataType = DataTypeValues.DataType_String, Id = ActionIdValues.Account_View_Details_Shortshared_Details, Details = AlertTitle }
                }
            };
            var response = await AppContainer.Instance.Resolve<IHistoricServiceApiHandler>().CreateNewHistoricRegister(request);
            return response?.Success == true;
        }

        /// <summary>The screen reader's announcement of the intercept cleared as it closes.</summary>
        private static class AccessibilityActions
        {
            public static void SetSpokenText() => AppContainer.Instance.Resolve<Core.Interfaces.Platform.IAccessibilityService>()?.Announce(string.Empty);
        }

        /// <summary>
        /// The screens stacked over the intercept: an edit screen opened over it (its view model from
        /// the container, its page as a modal), and the values handed on to them dropped as it closes.
        /// </summary>
        private static class LayoutProvider
        {
            public static void BuildDisposableLayoutForStackPage(ILayoutManager layoutManager) => AppContainer.Instance.Resolve<ILayoutManagerDetails>().Parameters?.Clear();

            public static async Task BuildLayoutForStackPage<TViewModel>(ILayoutManager layoutManager) where TViewModel : Core.ViewModels.BaseViewModel
            {
                var viewModel = AppContainer.Instance.Resolve<TViewModel>();
                viewModel.InitializeCommands();
                viewModel.Initialize();
                await AppContainer.Instance.Resolve<INavigationService>().NavigateToAsync(viewModel, true);
            }
        }
    }

    /// <summary>The details the intercept hands on (its texts and the user's contact details).</summary>
    public sealed class PersonalInfo
    {
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string Login { get; set; }
        public string Address { get; set; }
        public string PageTitle { get; set; }
        public string ConfirmAllButton { get; set; }
        public string RemindMeLaterButton { get; set; }
    }

    /// <summary>
    /// The user's contact details as the intercept reads them: the e-mail's text, and the first of
    /// the user's addresses as lines (street, city), state and ZIP code; the list as shown.
    /// </summary>
    internal static class PersonalInformationConfirmationExtensions
    {
        extension(string email)
        {
            public string Value => email;
        }

        extension(List<Jalvitor.Udb.Models.Profile.Address> addresses)
        {
            public List<string> AddressLines => addresses?.FirstOrDefault() is Jalvitor.Udb.Models.Profile.Address address ? new List<string> { address.AddrAdr1, address.City } : null;
            public string StateCode => addresses?.FirstOrDefault()?.AddrState;
            public string PostalCode => addresses?.FirstOrDefault()?.ZipCode;
        }

        public static List<FullScreenListItem> ToLocalized(this IEnumerable<FullScreenListItem> items) => items.ToList();
    }
}
