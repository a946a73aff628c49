using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DirectDeposit;
using Newtonsoft.Json;

// What the direct deposit review (DirectDepositReviewViewModel) names that no file holds: its
// back, quit and change steps, the analytics names it reports under, the accounts the app keeps,
// the switch form's text helpers, the screens it goes on to, and the service calls it submits by.

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    public sealed partial class DirectDepositReviewViewModel
    {
        /// <summary>The page, flow and group an incident on this screen is reported under.</summary>
        public string IncidentPageName { get; set; }
        public string IncidentUserFlow { get; set; }
        public string IncidentPageGroup { get; set; }

        private Task PopToPreviousPage() => _navigationService.Pop();

        /// <summary>Back the number of pages given (the set-up's pages over the landing page).</summary>
        private async Task PopNumberOfPages(int pages)
        {
            for (var i = 0; i < pages; i++)
                await _navigationService.Pop();
        }

        /// <summary>The accounts changed on the account selection, the income source on its search.</summary>
        private Task NavigateToChangeAccountPageAsync(string method) => _navigationService.Push(DirectDepositAccountSelectionViewModel.Route, new Dictionary<string, object>());
        private Task NavigateToChangeIncomeSourcePageAsync(string method) => _navigationService.Push(ApplicationRoutes.DIRECT_DEPOSIT_NEW_SWITCH_KIT_PAGE, new Dictionary<string, object>());
    }

    /// <summary>How many pages the review's quit goes back: the set-up's income source, its details, the account selection and the review.</summary>
    public static class QueryData
    {
        public const int PopNumberOfPages = 4;
    }

    /// <summary>The analytics names of the direct deposit review's events.</summary>
    public static class PendoStringConstants
    {
        public const string DeReview = nameof(DeReview);
        public const string DeFlow = nameof(DeFlow);
        public const string DePageGroup = nameof(DePageGroup);
        public const string DeStepOne = nameof(DeStepOne);
        public const string LoanType = nameof(LoanType);
    }

    /// <summary>Where a target switch was started from: it decides the screen after the review.</summary>
    public static class CreateTargetSwitchEntryPoint
    {
        public const string PpwIdv = nameof(PpwIdv);
        public const string UnknownEntryPoint = nameof(UnknownEntryPoint);
    }

    /// <summary>The customer's accounts the app keeps for the session, by id.</summary>
    public static class StaticData
    {
        public static Dictionary<string, BankAccount> BankAccountList { get; } = new Dictionary<string, BankAccount>();
        public static Dictionary<string, DepositAccount> DepositAccountList { get; } = new Dictionary<string, DepositAccount>();
    }

    /// <summary>The online switch: the target switch created, with the accounts and income source it was made for.</summary>
    public sealed class OnlinePathViewModel : Core.ViewModels.BaseViewModel
    {
        public CreateTargetSwitch Payload { get; set; }
        public string Title { get; set; }
        public string HeaderAccountText { get; set; }
        public List<DepositAccount> AccountList { get; set; }
        public IncomeSourceDetails IncomeSourceDetails { get; set; }
    }

    /// <summary>The switch kit form's answers, as the review hands them to the switch kit.</summary>
    public sealed class SwitchKitSwitchDetails
    {
        public string Fname { get; set; }
        public string Lname { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Addr1 { get; set; }
        public string City { get; set; }
        public SwitchState State { get; set; }
        public string Zip { get; set; }
        public string PayType { get; set; }
        public string SwitchItem { get; set; }
        public string IncomeType { get; set; }
        public string NewDirectDepStatus { get; set; }
        public string NewDeposit { get; set; }
        public string AcctID { get; set; }
        public string DocName { get; set; }
        public string Pin { get; set; }
        public string prime_rate { get; set; }
        public string mhoi { get; set; }
        public string ins_ins_date_value { get; set; }
        public string ins_appraisal_date_value { get; set; }
        public string ins_bg_date_value { get; set; }
        public string is_prime_rate_negative { get; set; }
        public string margin_plus_the_score { get; set; }
        public string is_open_free_to_be_hm_cred { get; set; }
        public string has_divorced { get; set; }
        public string has_open_heloc { get; set; }
        public string sec_earn_tip_tax { get; set; }
        public string loan_program { get; set; }
        public string mortgage_availability_certainty_value { get; set; }
        public string primary_owner_earnest_money_value { get; set; }
        public string do_you_have_down_payment_value { get; set; }
        public string has_explored_cash_during_app_process { get; set; }
        public string does_partner_orig_exist { get; set; }
        public string reg_ten_documents { get; set; }
    }

    /// <summary>Whether the switch kit shows its form alone, and the user it reports under.</summary>
    public sealed class SwitchKitPendoConfig
    {
        public bool FormOnlyContext { get; set; }
        public string PendoUserId { get; set; }
    }

    /// <summary>The business checking type the review leaves out of its deposit targets.</summary>
    public enum DepositAccoutEnum
    {
        CKBIZ
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    /// <summary>The online switch's screen, a plain page (no file gives its content).</summary>
    public sealed class OnlinePathPage : Xamarin.Forms.ContentPage
    {
    }

    /// <summary>The switch kit's screen, a plain page (no file gives its content).</summary>
    public sealed class SwitchKitPage : Xamarin.Forms.ContentPage
    {
    }
}

namespace Jalvitor.Udb.Mobile.Models.DirectDeposit
{
    /// <summary>The review's details of an income source: the payee's name, the employer, the amount and status of the new deposit.</summary>
    public sealed partial class IncomeSourceDetails
    {
        public string IncomeSrcFirstName { get; set; }
        public string IncomeSrcLastName { get; set; }
        public string EmployerName { get; set; }
        public string EmployerAddress { get; set; }
        public string NewDirectDepDetails { get; set; }
        public string AmountPeriod { get; set; }
    }

    /// <summary>The account's type code and deposit type (the review leaves business checking out).</summary>
    public sealed partial class DepositAccount
    {
        public string TypeCode { get; set; }
        public ViewModels.DirectDeposit.DepositAccoutEnum? DepositAcctType { get; set; }
    }
}

namespace Jalvitor.Udb.Client.Models
{
    /// <summary>The message of a refused request's body.</summary>
    public sealed class HttpExceptionMessage
    {
        public string Message { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>A JSON text read as the type given.</summary>
    public static class JsonDeserializerHelper
    {
        public static T Deserialize<T>(string json) => JsonConvert.DeserializeObject<T>(json);
    }

    /// <summary>The switch form's texts as the review cleans them.</summary>
    public static class DirectDepositTextExtensions
    {
        /// <summary>The switch type code of an income type as shown: its first letter, upper case.</summary>
        public static string GetStatementSwitchTypeFromDisplay(this string display)
            => string.IsNullOrWhiteSpace(display) ? display : display.Trim().Substring(0, 1).ToUpperInvariant();

        /// <summary>The answer without the control characters a JSON reader refuses.</summary>
        public static string GetEpcSafeData(this string data)
            => data == null ? null : new string(data.Where(c => !char.IsControl(c)).ToArray());

        /// <summary>A form attribute's text without its markup elements.</summary>
        public static string TrimElementFromMobileAttribute(this string attribute)
            => Regex.Replace(attribute, "<[^>]*>", string.Empty);
    }
}

namespace Jalvitor.Udb.Mobile.Commands.Pendo
{
    /// <summary>An analytics event of a name and its properties, sent when the command runs.</summary>
    public sealed class TrackEventCommand : ICommand
    {
        private readonly string _name;
        private readonly Dictionary<string, string> _properties;

        public TrackEventCommand(string name, Dictionary<string, string> properties = null)
        {
            _name = name;
            _properties = properties;
        }

#pragma warning disable 67
        public event EventHandler CanExecuteChanged;
#pragma warning restore 67
        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(_name, _properties ?? new Dictionary<string, string>());
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>A command run now.</summary>
    public partial interface ICommandManager
    {
        void ExecuteCommand(ICommand command) => command.Execute(null);
    }

    /// <summary>The tag the guest's registration reports under, as the device keeps it.</summary>
    public partial interface ILocalStorageKeyHandler
    {
        string GetGuestUserRegistrationPendoTag() => Services.General.Preferences.Get(GetKey(nameof(GetGuestUserRegistrationPendoTag)), null);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>A screen opened by its page type, handed the parameters as its query.</summary>
    public partial interface INavigationService
    {
        Task NavigateToRouteAsync<TPage>(bool animated, params (string Key, object Value)[] parameters)
            => Push(typeof(TPage).Name, parameters.ToDictionary(p => p.Key, p => p.Value));
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The review's switch sent: a new switch's details created as a target switch (the service's
    /// create call, answered as JSON), a form's switch updated; and its values as the service takes them.
    /// </summary>
    public partial interface IDirectDepositServiceApiHandler
    {
        async Task<string> SubmitSwitchDetailsAsync(SwitchDetails switchDetails)
            => JsonConvert.SerializeObject(await CreateTargetSwitchAsync(new CreateTargetSwitch { TargetName = switchDetails.EmployerName, IncomeType = switchDetails.IncomeType, SwitchDetails = switchDetails }));

        Task SubmitDirectDepositSwitchAsync(SwitchDetails switchDetails, bool isFromUnknown = false, string typeCode = null)
        {
            if (isFromUnknown)
                switchDetails.AcctType = typeCode;
            return UpdateTargetSwitchAsync(switchDetails);
        }

        /// <summary>A status as shown, upper case with underscores (NEW, IN_PROGRESS).</summary>
        string ConvertDirectDepositStatusValuesForApi(string status) => status?.Trim().ToUpperInvariant().Replace(' ', '_');

        /// <summary>An amount as shown, its digits and decimal point only.</summary>
        string ConvertDirectDepositAmountValuesForApi(string amount) => amount == null ? null : new string(amount.Where(c => char.IsDigit(c) || c == '.').ToArray());
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>Goes on only with the internet; without it the no-network alert shows.</summary>
    public partial interface IResourceManager
    {
        async Task<bool> CheckNetworkConnectionAndShowNoNetworkPageAsync()
        {
            if (DependencyInjection.ViewModelLocator.Resolve<IXamarinEssentialsService>().IsConnected)
                return true;
            await DependencyInjection.ViewModelLocator.Resolve<IErrorService>().HandleError(new System.Net.Http.HttpRequestException(nameof(CheckNetworkConnectionAndShowNoNetworkPageAsync)));
            return false;
        }
    }
}
