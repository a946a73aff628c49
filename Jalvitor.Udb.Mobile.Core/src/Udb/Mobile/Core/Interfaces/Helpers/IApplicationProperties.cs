using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    [Newtonsoft.Json.JsonConverter(typeof(global::Jalvitor.Udb.Mobile.Core.Utilities.Helpers.ApplicationPropertiesReader))]
    public interface IApplicationProperties
    {
        /// <summary>The member's accounts held elsewhere (the bundle page's loan flow).</summary>
        System.Collections.Generic.List<object> ExternalAccounts { get; set; }

        /// <summary>The kind of application applied for, as the flow keeps it in the application's properties; null while none is kept.</summary>
        Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ApplyModes? ProductType
            => Xamarin.Forms.Application.Current?.Properties.TryGetValue(nameof(ProductType), out object mode) == true ? mode as Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ApplyModes? : null;

        /// <summary>Keeps the investment flow's step for the time being.</summary>
        void SetInvestmentValueTemp(string value) => this["InvestmentValueTemp"] = value;

        /// <summary>Whether the app is laid out right to left (the device's language reads so).</summary>
        bool IsReversed => Xamarin.Forms.Device.FlowDirection == Xamarin.Forms.FlowDirection.RightToLeft;

        /// <summary>The query a page's address carries, from its encoded form (Base64 of its JSON).</summary>
        Jalvitor.Udb.Mobile.Core.Models.Cache.WebviewUrlEncryptedQueryString GetDecryptedResult(string encryptedQueryString)
            => Newtonsoft.Json.JsonConvert.DeserializeObject<Jalvitor.Udb.Mobile.Core.Models.Cache.WebviewUrlEncryptedQueryString>(System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(encryptedQueryString)));

        TradingFinancialInformation FinancialInformation { set; }
        string InvestmentProfile { set; }
        bool IsSecondaryApplicant { set; }
        string ProductName { set; }
        IEnumerable<ECMDisclosure> ECMDisclosure { set; }
        DetailDisclosure DetailDisclosure { set; }
        string TargetGoal { set; }
        bool IsEditWorkFlow { set; }
        ApplicantIdentificationPip ApplicantIdentificationPip { set; }
        List<string> ProductCode { set; }
        List<string> ProductCodes { set; }

        /// <summary>The goals' milestones with their calculator types, as kept in the application's properties; none while none is kept.</summary>
        List<MilestoneDetail> MilestoneDetails
            => Xamarin.Forms.Application.Current?.Properties.TryGetValue(nameof(MilestoneDetails), out object details) == true ? details as List<MilestoneDetail> : new List<MilestoneDetail>();

        /// <summary>
        /// The value kept under the key in the application's properties (Application.Properties);
        /// reading a key that holds none throws KeyNotFoundException.
        /// </summary>
        object this[string key]
        {
            get => Xamarin.Forms.Application.Current.Properties[key];
            set => Xamarin.Forms.Application.Current.Properties[key] = value;
        }

        /// <summary>
        /// The query kept in the application's properties under the key (texts by name, kept as
        /// such or as their JSON); null when none is kept.
        /// </summary>
        Dictionary<string, string> ExtractPropertiesWithKeyBy(string key)
        {
            object value = null;
            if (Xamarin.Forms.Application.Current == null || !Xamarin.Forms.Application.Current.Properties.TryGetValue(key, out value))
                return null;
            return value as Dictionary<string, string> ?? (value is string json ? Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(json) : null);
        }

        /// <summary>The application of the selected product while it is edited.</summary>
        Jalvitor.Udb.Mobile.Core.Models.SelectedProductApplication SelectedProductApplication => Jalvitor.Udb.Mobile.Core.Models.SelectedProductApplication.Current;

        /// <summary>The enrollment's common data: the selected product, kept under its name.</summary>
        Jalvitor.Udb.Mobile.Core.Models.EnrollmentCommonData CommonData => new Jalvitor.Udb.Mobile.Core.Models.EnrollmentCommonData { SelectedDetailProduct = GetItem<Jalvitor.Udb.Models.Enrollment.Application.DetailProduct>("SelectedDetailProduct") };

        // The values below are kept by their own names in the application's properties.
        string APIHost { get; set; }

        /// <summary>The joint application's members and the primary and secondary applicants.</summary>
        Jalvitor.Udb.Mobile.Core.Models.ApplicationGroupData ApplicationGroupData { get; set; }
        Jalvitor.Udb.Mobile.Core.Models.ApplicantMemberInfo PrimaryApplicantInfo { get; set; }
        Jalvitor.Udb.Mobile.Core.Models.ApplicantMemberInfo SecondaryApplicantInfo { get; set; }

        /// <summary>The membership application's look-ups (its states), over the container's enrollment services.</summary>
        Jalvitor.Udb.Mobile.Core.Models.MembershipApplication GetMembershipApp()
            => new Jalvitor.Udb.Mobile.Core.Models.MembershipApplication(Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Api.IEnrollCommonApiHandler>());
        string AppCurrentWishText { get; set; }
        short ApplicantIdentificationTypeID { get; set; }
        Guid ApplicationId { get; set; }
        ApplicationPortfolio ApplicationPortfolioGoal { get; set; }
        string Btag { get; set; }
        string CurrentUserName { get; set; }
        string CustomerType { get; set; }
        string DeviceId { get; set; }
        bool HasApplications { get; set; }
        string InitialPageParam { get; set; }
        bool IsAppNavigation { get; set; }
        bool IsApplicationMenuVisible { get; set; }
        bool IsApplicationViewVisible { get; set; }
        bool IsBankAccountAway { get; set; }
        bool IsBorrowAccountAway { get; set; }
        bool IsCalledFromSavedRequest { get; set; }
        bool IsContinueEnrollment { get; set; }
        bool IsDocumentTrue { get; set; }
        bool IsEligibleForDoPlatform { get; set; }
        bool IsEligibleToView { get; set; }
        bool IsEnrollment { get; set; }
        bool IsEnterpriseApplication { get; set; }
        bool IsGetAlertAway { get; set; }
        bool IsGetDocumentAwayAway { get; set; }
        bool IsGetInteractionAway { get; set; }
        bool IsGetVendorsAway { get; set; }
        bool IsHomeUberTileAway { get; set; }
        bool IsInvestUberTileAway { get; set; }
        bool IsJointAccount { get; set; }
        bool IsOrgikAway { get; set; }
        bool IsPreferenceAway { get; set; }
        bool IsProfileVisible { get; set; }
        bool IsRecipientsAway { get; set; }
        bool IsUpgradeMode { get; set; }
        bool IsUserInYourApplicationSubMenu { get; set; }
        bool IsUserLogIn { get; set; }
        double? Latitude { get; set; }
        double? Longitude { get; set; }
        string RedirectTo { get; set; }
        string TenantPrefix { get; set; }
        bool UdbExistingMember { get; set; }
        string UdbUserId { get; set; }
        Guid? UserApplicationId { get; set; }
        string Version { get; set; }
        T GetItem<T>(string key);
        void SetItem(string key, object value);
        string GetItem(string key, string defaultValue) => GetItem<string>(key) ?? defaultValue;

        /// <summary>The user's brokerage accounts as the Invest tab last read them.</summary>
        IEnumerable<Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount> GetIvestmentAccounts()
            => GetItem<IEnumerable<Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount>>(Utilities.ApplicationPropertyKeys.InvestmentAccounts) ?? new List<Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount>();

        /// <summary>The details of the brokerage account of that id: the account itself; null when the user holds none such.</summary>
        Jalvitor.Udb.Models.Accounts.SelfDirectedTradingDetails GetSelfDirectedTradingDetails(int accountId)
        {
            foreach (var account in GetIvestmentAccounts())
                if (account.AccountId == accountId)
                    return new Jalvitor.Udb.Models.Accounts.SelfDirectedTradingDetails { Account = account.Account };
            return null;
        }

        /// <summary>
        /// The bank's support line the application screens call (the setting of the constants).
        /// </summary>
        string GetApplicationSupportContactNumber() => Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.SupportPhoneNumber;

        /// <summary>
        /// The address of the bank's site the application screens link (a setting: the back end's
        /// address, path ApplicationSiteCoreBaseUrl), with no closing slash.
        /// </summary>
        string GetApplicationSiteCoreBaseUrl() => Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL.TrimEnd('/') + "/ApplicationSiteCoreBaseUrl";

        /// <summary>The sub-category of a managed portfolio application that holds the large purchase's time horizon answers.</summary>
        string EnrollmentGoalLargePurchaseTimeHorizon => nameof(EnrollmentGoalLargePurchaseTimeHorizon);

        /// <summary>The signed-in customer's profile: the first name the sign-in stored.</summary>
        /// <summary>The signed-in customer's profile (AuthUserProfile).</summary>
        Jalvitor.Udb.Mobile.Core.Models.AuthUserProfile UserProfile => AuthUserProfile;

        /// <summary>The signed-in user's basic information (names and birth date) as the session keeps the user.</summary>
        Jalvitor.Udb.Mobile.Core.Models.ApplicantUser GetUser
        {
            get
            {
                var user = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.ISessionSettings>().UdbUser;
                return new Jalvitor.Udb.Mobile.Core.Models.ApplicantUser
                {
                    BasicPersonalInformation = new Jalvitor.Udb.Models.Enrollment.Person.PersonBasicInformation
                    {
                        FirstName = user?.FirstName,
                        MiddleName = user?.MiddleName,
                        LastName = user?.LastName,
                        Address = new Jalvitor.Udb.Models.Enrollment.Person.Address()
                    }
                };
            }
        }

        /// <summary>The signed-in customer's e-mail and member number, as the sign-in stored them.</summary>
        Jalvitor.Udb.Mobile.Core.Models.CurrentUserAccountDetails CurrentUserAccountDetails => new Jalvitor.Udb.Mobile.Core.Models.CurrentUserAccountDetails
        {
            Email = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService>().Get("Email", (string)null),
            MemberNumber = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService>().Get("MemberNumber", (string)null)
        };

        Jalvitor.Udb.Mobile.Core.Models.AuthUserProfile AuthUserProfile => new Jalvitor.Udb.Mobile.Core.Models.AuthUserProfile
        {
            FirstName = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService>().Get("FirstName", "FIRSTNAME")
        };
    }
}
