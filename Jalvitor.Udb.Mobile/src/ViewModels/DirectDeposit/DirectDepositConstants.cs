using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    /// <summary>
    /// The web verticals the direct deposit screens tell apart (the customer's line of business).
    /// </summary>
    public static class JalvitorFinancialPortalWebToAppMapping
    {
        public static class WebVertical
        {
            public const string CONSUMERBANKING = nameof(CONSUMERBANKING);
            public const string SMALLBUSINESS = nameof(SMALLBUSINESS);
            public const string COMMERCIALBanking = nameof(COMMERCIALBanking);
            public const string CorporateBanking = nameof(CorporateBanking);
            public const string AffinityBanking = nameof(AffinityBanking);
            public const string BusinessBanking = nameof(BusinessBanking);
        }
    }

    /// <summary>
    /// The audit log's action names and the loading message's key of the direct deposit screens.
    /// </summary>
    public static class ApplicationMessages
    {
        public const string LOADING_MESSAGE_ANIMATION = nameof(LOADING_MESSAGE_ANIMATION);
        public const string ACTION_LAYOUT_MANAGER_DIRECT_DEPOSIT_SWITCH_SET_UP = nameof(ACTION_LAYOUT_MANAGER_DIRECT_DEPOSIT_SWITCH_SET_UP);
        public const string ACTION_VIEW_DIRECT_DEPOSIT_RECEIVED_FROM_A_SINGLE_ACCOUNT_PAGE = nameof(ACTION_VIEW_DIRECT_DEPOSIT_RECEIVED_FROM_A_SINGLE_ACCOUNT_PAGE);
        public const string ACTION_VIEW_DIRECT_DEPOSIT_NEW_SWITCH_KIT_PAGE = nameof(ACTION_VIEW_DIRECT_DEPOSIT_NEW_SWITCH_KIT_PAGE);
    }

    /// <summary>
    /// The direct deposit flows the audit log names.
    /// </summary>
    public static class ApplicationFlows
    {
        public const string SwitchKit = nameof(SwitchKit);
        public const string IndividualUniqueAccount = nameof(IndividualUniqueAccount);
    }

    /// <summary>
    /// The navigation and audit keys of the direct deposit screens.
    /// </summary>
    public static class ApplicationConstants
    {
        public const string ACTION_TYPE_REQUEST = nameof(ACTION_TYPE_REQUEST);
        public const string EntryPoint = nameof(EntryPoint);
        public const string ACCOUNT_NUMBER = nameof(ACCOUNT_NUMBER);
    }

    public static class ApplicationRouteParams
    {
        public const string ENTRY_POINT = ApplicationConstants.EntryPoint;
    }

    /// <summary>
    /// The routes of the direct deposit screens, each the name of its page: a new switch kit starts
    /// at the income source, a switch's information and one in progress show its request details.
    /// </summary>
    public static class ApplicationRoutes
    {
        public const string DIRECT_DEPOSIT_NEW_SWITCH_KIT_PAGE = nameof(Pages.DirectDeposit.IncomeSourcePage);
        public const string DIRECT_DEPOSIT_SWITCH_INFO_ROUTE_PAGE = nameof(Pages.DirectDeposit.RequestDetailsPage);
        public const string DIRECT_DEPOSIT_IN_PROGRESS_SWITCH_KIT_PAGE = nameof(Pages.DirectDeposit.RequestDetailsPage);
        public const string DIRECT_DEPOSIT_FROM_SINGLE_ACCOUNT_PAGE = nameof(DIRECT_DEPOSIT_FROM_SINGLE_ACCOUNT_PAGE);
    }

    /// <summary>
    /// The income source screens' switch kind and the text keys of their add-manually and
    /// service-down messages.
    /// </summary>
    public static class Sources
    {
        public const string INCOME = nameof(INCOME);
        public const string ADD_MANUALLY = nameof(ADD_MANUALLY);
        public const string DOWN_FOR_REPAIRS = nameof(DOWN_FOR_REPAIRS);
    }

    /// <summary>
    /// Where a direct deposit set-up was started from (its failure page depends on it).
    /// </summary>
    public static class DirectDepositEntryPoint
    {
        public const string OnboardManage = nameof(OnboardManage);
        public const string Onboard = nameof(Onboard);
        public const string Add = nameof(Add);
    }

    /// <summary>
    /// A switch's status as the back end gives it.
    /// </summary>
    public static class Status
    {
        public const string NEW = nameof(NEW);
        public const string IN_PROGRESS = nameof(IN_PROGRESS);
        public const string INELIGIBLE = nameof(INELIGIBLE);
        public const string INELIGIBLE_SEEN = nameof(INELIGIBLE_SEEN);
        public const string RECEIVED_AND_INELIGIBLE = nameof(RECEIVED_AND_INELIGIBLE);
        public const string RECEIVED_AND_INELIGIBLE_SEEN = nameof(RECEIVED_AND_INELIGIBLE_SEEN);
    }

    /// <summary>
    /// The assets, entry points and switch types the direct deposit screens name.
    /// </summary>
    public static class CommonUtils
    {
        public static class CommonAssets
        {
            public const string CompassSwitch2 = "compass_switch_2.json";
            public const string SwitchKitCompass = "switch_kit_compass.json";
        }

        public static class EntryPoint
        {
            public const string DirectDeposit = nameof(DirectDeposit);
        }

        public static class SwitchTypeConstants
        {
            public const string Switch = nameof(Switch);
        }
    }

    /// <summary>
    /// The analytics names of the direct deposit events.
    /// </summary>
    public static class AmplitudeAnalyticsConstants
    {
        public const string ClickAction = nameof(ClickAction);
        public const string DirectDepositSetup = nameof(DirectDepositSetup);
    }

    /// <summary>
    /// An event's properties as JSON.
    /// </summary>
    public static class JsonFormatter
    {
        public static string Format(object value) => Newtonsoft.Json.JsonConvert.SerializeObject(value);
    }
    /// <summary>
    /// The lists the direct deposit screens read: the states' names (the address helper's).
    /// </summary>
    public static class AppResource
    {
        public static IEnumerable<string> GetStatesList() => System.Linq.Enumerable.Select(new Core.Utilities.Helpers.AddressHelper().States, state => state.Text);

        // The review's texts, read by entry name from the app's text store (null while it holds none).
        static string Get(string name) => Resources.AppResources.ResourceManager.GetString(name, Resources.AppResources.Culture);
        public static string Submit => Get(nameof(Submit));
        public static string OK => Get(nameof(OK));
        public static string Error => Get(nameof(Error));
        public static string LocationUpdateFail => Get(nameof(LocationUpdateFail));
        public static string SwitchTypeOnlineSwitch => Get(nameof(SwitchTypeOnlineSwitch));
        public static string SeniorCheckingTransferAccountLabel => Get(nameof(SeniorCheckingTransferAccountLabel));
        public static string SeniorCheckingTransferAccountValue => Get(nameof(SeniorCheckingTransferAccountValue));

        /// <summary>The text without its white space.</summary>
        public static string RemoveSpaces(string text) => text == null ? null : string.Concat(System.Linq.Enumerable.Where(text, c => !char.IsWhiteSpace(c)));
    }

    /// <summary>
    /// The direct deposit screens' pages by route: a switch's failure opens the income source's
    /// failure screen.
    /// </summary>
    public static class PageLink
    {
        public const string IncomeSourceFailurePage = nameof(Views.DDProfileFailureView);
    }

    /// <summary>
    /// A route's query mark and the key its parameters go under.
    /// </summary>
    public static class Keys
    {
        public const string QueryChar = "?";
        public const string NavigationParameterKey = "NavigationParameter";
    }
    /// <summary>
    /// The keys of the direct deposit form's field filters (RegexValidationModel.Key).
    /// </summary>
    public static class RegexValidationConstant
    {
        public const string IncomeDescriptionKey = nameof(IncomeDescriptionKey);
        public const string DepositAddressKey = nameof(DepositAddressKey);
        public const string DepositAddressAptSuiteKey = nameof(DepositAddressAptSuiteKey);
        public const string CityKey = nameof(CityKey);
        public const string SSN_EIN_Key = nameof(SSN_EIN_Key);
    }

    /// <summary>
    /// The query keys of the manual income source screen: edit mode, the fields' filters as JSON
    /// and the entry point.
    /// </summary>
    public static class QueryProperties
    {
        public const string IS_FROM_EDIT_PAGE = nameof(IS_FROM_EDIT_PAGE);
        public const string CurrentLoadedFilters = nameof(CurrentLoadedFilters);
    }

    public static class ActionParameters
    {
        public const string ParameterID = ApplicationConstants.EntryPoint;
    }

    /// <summary>
    /// The countries of a region and their states (the address helper's, for the United States).
    /// </summary>
    public sealed class Regions
    {
        public string Name { get; set; }
        public List<CountryRegion> CountryRegions { get; set; }

        public static List<Regions> NorthAmerica { get; } = new List<Regions>
        {
            new Regions { Name = "United States", CountryRegions = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(AppResource.GetStatesList(), state => new CountryRegion { sLabel = state })) }
        };

        public sealed class CountryRegion
        {
            public string sLabel { get; set; }
        }
    }
    /// <summary>
    /// The query keys and values of the direct deposit screens.
    /// </summary>
    public static class QueryConstants
    {
        /// <summary>
        /// The confirmation's: which details it shows (the account and income source's, or the
        /// employer's steps from its page), and those details.
        /// </summary>
        public static class DirectDepositConfirmation
        {
            public const string DirectDepositParam = nameof(DirectDepositParam);
            public const string ViewModel = nameof(ViewModel);
            public const string RegexModel = nameof(RegexModel);
            public const string AccountList = nameof(AccountList);
            public const string IncomeSourceDetails = nameof(IncomeSourceDetails);
            public const string HeaderText = nameof(HeaderText);
            public const string Animation = nameof(Animation);
            public const string Regex = nameof(Regex);
            public const string AhrefRegex = nameof(AhrefRegex);
            public const string SwitchPDF = nameof(SwitchPDF);
            public const string AddressPart2 = nameof(AddressPart2);
            public const string Url = nameof(Url);
            public const string DirectDepositDocument = nameof(DirectDepositDocument);
        }

        /// <summary>
        /// The review's: which details it shows (the accounts and income source's, or a switch
        /// form's answers to send), those details, and its title and address.
        /// </summary>
        public static class DirectDepositReviewView
        {
            public const string DirectDepositParam = nameof(DirectDepositParam);
            public const string ViewModel = nameof(ViewModel);
            public const string RegexModel = nameof(RegexModel);
            public const string AccountList = nameof(AccountList);
            public const string IncomeSourceDetails = nameof(IncomeSourceDetails);
            public const string BankAccountList = nameof(BankAccountList);
            public const string SwitchDetails = nameof(SwitchDetails);
            public const string SwitchPDFMethod = nameof(SwitchPDFMethod);
            public const string HeaderText = nameof(HeaderText);
            public const string Title = nameof(Title);
            public const string Address = nameof(Address);
            public const string AddressPart2 = nameof(AddressPart2);
            public const string IsFromUnknown = nameof(IsFromUnknown);
        }
    }
}
