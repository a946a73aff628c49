/*
 * Fills the RIA authorizations screen from JSON passed in the navigation query, with no service
 * call. ApplyQueryAttributes reacts only to the firm footer marker. It deserializes the account
 * and organization, fills the header strings, then hands account.Authorizations to
 * LoadAccountAuthorizations, which decides visibility and runs one loader per present section.
 * Last, it starts the brand bar lookup without awaiting it. Initialize depends on that call having
 * stored _account first; without it, loading is skipped. The loaders fill private backing fields
 * through setters that turn null into empty collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.IXDEZO;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA
{
    /// <summary>
    /// View model for the authorizations screen: wire and one-time ACH authorities, advisor
    /// contribution and distribution permissions, and other requests, filled from the navigation
    /// query.
    /// </summary>
    public sealed class RIAAuthorizationsViewModel: BaseViewModel, IQueryAttributable, ILayoutManagerDetailsSupport
    {
        private string _accountName;

        private string _riaFirm;

        private string _accountNumber;

        /// <summary>
        /// Set only by LoadAccountAuthorizations, from the same non-null and non-empty test that
        /// decides whether the wire loader runs.
        /// </summary>
        private bool _isVisibleBankWireAuthorityItems;

        private bool _isVisibleACHOneTimeAuthorityItems;

        private bool _isBrandBarVisible;

        /// <summary>
        /// Outer collection holds one inner list per wire authority, in input order; each inner
        /// list is the rows of one card.
        /// </summary>
        private ObservableCollection<ObservableCollection<FullScreenListItem>> _bankWireAuthorityItems;

        private ObservableCollection<ObservableCollection<FullScreenListItem>> _achoneTimeAuthorityItems;

        private ObservableCollection<FullScreenListItem> _advisorContributionItems;

        private ObservableCollection<FullScreenListItem> _advisorDistributionItems;

        private ObservableCollection<FullScreenListItem> _otherItems;

        /// <summary>
        /// Written only by ApplyQueryAttributes and read by Initialize as the gate for loading; it
        /// has no null-replacing setter.
        /// </summary>
        private Account _account;

        private RIABrandBarModel _rIABrandBarModel;

        /// <summary>
        /// Filled through the Organization setter, so after a query it is never null, even when the
        /// JSON holds null.
        /// </summary>
        private Organization _organization;

        private readonly IResourceManager _resourceManager;

        private readonly IAuthorizationsServiceApiHandler _authorizationsServiceApiHandler;

        private readonly ILayoutManagerDetails _layoutManagerDetails;

        private readonly IRIAOrganizationHelper _rIAOrganizationHelper;

        private readonly IErrorService _errorService;

        #region -- ILayoutManagerDetailsSupport implementation --

        public ILayoutManagerDetails LayoutManagerDetails => _layoutManagerDetails;

        #endregion

        /// <summary>
        /// Setters replace null with an empty instance or collection, so bindings never get null.
        /// </summary>
        public Organization Organization { get => _organization; set => _organization = value ?? new Organization(); }

        /// <summary>
        /// Replaced only after the firm lookup and formatting both succeed; on failure it keeps its
        /// previous value.
        /// </summary>
        public RIABrandBarModel RIABrandBarModel { get => _rIABrandBarModel; set => _rIABrandBarModel = value ?? new RIABrandBarModel(); }

        public bool IsBrandBarVisible { set => _isBrandBarVisible = value; }

        public string AccountName { get => _accountName; set => _accountName = value ?? string.Empty; }

        /// <summary>
        /// Holds a fixed localized label, not the organization's name.
        /// </summary>
        public string RIAFirm { set => _riaFirm = value ?? string.Empty; }

        public string AccountNumber { get => _accountNumber; set => _accountNumber = value ?? string.Empty; }

        public bool IsVisibleBankWireAuthorityItems { set => _isVisibleBankWireAuthorityItems = value; }

        public bool IsVisibleACHOneTimeAuthorityItems { set => _isVisibleACHOneTimeAuthorityItems = value; }

        /// <summary>
        /// The target-typed new() gives an empty collection of the property's own type when null is
        /// assigned.
        /// </summary>
        public ObservableCollection<FullScreenListItem> AdvisorContributionItems { set => _advisorContributionItems = value ?? new(); }

        public ObservableCollection<FullScreenListItem> AdvisorDistributionItems { set => _advisorDistributionItems = value ?? new(); }

        public ObservableCollection<FullScreenListItem> OtherItems { set => _otherItems = value ?? new(); }

        /// <summary>
        /// Same null fallback as the flat lists, but for the nested per-authority collections.
        /// </summary>
        public ObservableCollection<ObservableCollection<FullScreenListItem>> ACHOneTimeAuthorityItems { set => _achoneTimeAuthorityItems = value ?? new(); }

        public ObservableCollection<ObservableCollection<FullScreenListItem>> BankWireAuthorityItems { set => _bankWireAuthorityItems = value ?? new(); }

        /// <summary>
        /// Keeps the resource manager, layout details, organization helper and error service for
        /// the loaders and the brand bar error path; the error handlers take navigation from
        /// IoC.NavigationService.
        /// </summary>
        public RIAAuthorizationsViewModel(IResourceManager resourceManager,
                                          ILayoutManagerDetails layoutManagerDetails, 
                                          IAuthorizationsServiceApiHandler authorizationsServiceApiHandler,
                                          IRIAOrganizationHelper rIAOrganizationHelper,
                                          INightlyMaintenanceService nightlyMaintenanceService,
                                          IErrorService errorService)
        {
            _resourceManager = resourceManager;
            _layoutManagerDetails = layoutManagerDetails;
            _authorizationsServiceApiHandler = authorizationsServiceApiHandler;
            _rIAOrganizationHelper = rIAOrganizationHelper;
            _errorService = errorService;
        }

        /// <summary>
        /// Skips loading when no account has arrived through the query yet.
        /// </summary>
        public sealed override void Initialize()
        {
            if (!Validations.IsNotNull(_account))
                return;

            // Runs only when an account is present, right before the base Load call.
            UpdateToWhiteStatusBarTextColor();

            Load();
        }

        /// <summary>
        /// Left empty because this screen binds no commands; sealed so derived types cannot add
        /// them.
        /// </summary>
        public sealed override void InitializeCommands()
        {}

        /// <summary>
        /// Only reacts to the firm footer marker; the account and organization keys must then both
        /// be present, and a null account throws when its fields are read.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Any query without this key changes nothing, including _account, so a later
            // Initialize still skips loading.
            if (query.ContainsKey(AppConstants.FromRIAFirmFooter))
            {
                // Both keys carry JSON text; the organization is deserialized before any field of
                // this object changes.
                var account = IoC.JsonSerializer.Deserialize<Account>(query[AppConstants.Account]);
                var organization = IoC.JsonSerializer.Deserialize<Organization>(query[AppConstants.RIAOrganization]);

                // Stored before the account's fields are read, so Initialize can load even though
                // the header assignments below may still throw.
                _account = account;

                AccountName = account.Name;
                // The account number is not part of this label; it goes into AccountNumber on the
                // next line.
                RIAFirm = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_RIAFirm);
                // The account number is placed into a localized format string, so the format
                // decides how it is shown.
                AccountNumber = string.Format(_resourceManager.GetResourceValue(AppResources.BankWire_AccountNumberFormat), account.Number);

                // Assigned before LoadAccountAuthorizations and the brand bar call. The brand bar
                // receives _organization, the null-replaced instance, and not the raw deserialized
                // value.
                Organization = organization;

                // The authorizations are loaded before the brand bar starts, so the sections show
                // even if the firm lookup fails.
                LoadAccountAuthorizations(account.Authorizations);

                // Async void and not awaited; firm errors are handled inside and lead to the error
                // screen.
                GetRIABrandBarModel(_organization);
            }
        }

        /// <summary>
        /// Same flow as the people tab, but the helpers are resolved here and every field except
        /// the lookup comes from the argument.
        /// </summary>
        private async void GetRIABrandBarModel(Organization organization)
        {
            // Both helpers are fetched from the container on each call instead of being injected.
            var serviceModelAndHoldingApiHandler = IoC.Container.GetInstance<IModelAndHoldingsServiceApiHandler>();
            var modelAndHoldingsFilterHelper = IoC.Container.GetInstance<IModelAndHoldingsFilterHelper>();

            // The lookup, LoadModel and formatting share one try, so a failure in any of them ends
            // on the same error screen.
            try
            {
                //Get RIA data by organization id
                var rIAFirm = await modelAndHoldingsFilterHelper.GetRIAFirmDataByOrganization(_organization);

                //Here we use the MarketValue field to pass the Investor Name
                rIAFirm.LoadModel(firmname: _rIAOrganizationHelper.GetFirmName(organization),
                                  representativeName: _rIAOrganizationHelper.GetRepresentativeName(organization),
                                  phone: _rIAOrganizationHelper.GetRepresentativePhoneNumber(organization),
                                  marketValue: _rIAOrganizationHelper.GetInvestorName(organization),
                                  right: string.Empty);

                //Get the data with the formats for the view
                RIABrandBarModel = modelAndHoldingsFilterHelper.GetResponseWithFormat(rIAFirm);
            }
            catch (Exception)
            {
                // Awaited inside the async void method, so the caller never sees the navigation
                // finish or fail. Both handlers use IoC.NavigationService, because this class
                // keeps no navigation service of its own.
                await _errorService.NavigateAsync(
                    headerTitle: _resourceManager.GetResourceValue(AppResources.Header_RIABoilerplate),
                    message: _resourceManager.GetResourceValue(AppResources.Invest_NoIncludedRIAPortfolios_Message),
                    bodyContentFontSize: (int)FontSizeDefaultValues.FontSize21,
                    buttons : default,
                    additionalData : new Dictionary<string, object>
                    {
                        { 
                            AppConstants.ActionButtonClickedEventHandler, () => Helpers.RIAHelpers.HandleRIAOrganizationRedirection(IoC.NavigationService, _layoutManagerDetails)
                        },
                        { 
                            AppConstants.ReturnClickedEventHandler, () => Helpers.RIAHelpers.HandleRIAOrganizationRedirection(IoC.NavigationService, _layoutManagerDetails)
                        }
                    });
            }
        }

        /// <summary>
        /// Each authority becomes its own list of rows. Separator 0 starts a titled group and
        /// Separator 1 is a plain divider, so the row order is the layout.
        /// </summary>
        private void LoadBankWireAuthoritiesItems(IEnumerable<BankWireAuthority> bankWireAuthorities)
        {
            // Built fully before it is assigned, so bindings see the whole set of cards in a
            // single replacement.
            var bankwireAuthorityItems = new ObservableCollection<ObservableCollection<FullScreenListItem>>();

            // Resource strings are looked up once and shared by every authority in the loop.
            var key1 = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_Key1);
            var key2 = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_Key2);
            var yes = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_Yes);
            var no = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_No);

            // Never called with an empty sequence, because LoadAccountAuthorizations requires
            // Count greater than zero. For two authorities the result is two inner lists of
            // fifteen rows each.
            bankWireAuthorities.ForEach(bankWireAuthority =>
                {
                    // A fresh list for each authority, so the cards share no row objects.
                    var bankwire = new ObservableCollection<FullScreenListItem>();

                    // Header row of the card: the type icon and type text, with the maximum
                    // immediate payment as its value.
                    bankwire.Add(new FullScreenListItem { IconImageItem = bankWireAuthority.TypeIcon, Description = bankWireAuthority.Type, Value = bankWireAuthority.MaxImmediatePayment });
                    // A row with description only and no value, showing the authorized party text.
                    bankwire.Add(new FullScreenListItem { Description = bankWireAuthority.AuthorizedPartyText });
                    // The key rows are placed before the reporting row and the bank information
                    // group, unlike the ACH layout.
                    bankwire.Add(new FullScreenListItem { Description = key1, Value = bankWireAuthority.Key1, IsLongText = true });
                    bankwire.Add(new FullScreenListItem { Description = key2, Value = bankWireAuthority.Key2, IsLongText = true });
                    // The reporting label comes from the authority itself, with its description as
                    // the value.
                    bankwire.Add(new FullScreenListItem { Description = bankWireAuthority.Reporting, Value = bankWireAuthority.ReportingDescription });

                    // Separator 0 turns this row into the bank information group title, with no
                    // value.
                    bankwire.Add(new FullScreenListItem { Description = bankWireAuthority.BankInformation, Separator = 0 });
                    bankwire.Add(new FullScreenListItem { Description = bankWireAuthority.UseInstruction1, Value =  bankWireAuthority.UseInstruction1Description, IsLongText = true });
                    bankwire.Add(new FullScreenListItem { Description = bankWireAuthority.UseInstruction2, Value = bankWireAuthority.UseInstruction2Description, IsLongText = true });
                    // The transfer memorandum row shows the account number text as its value.
                    bankwire.Add(new FullScreenListItem { Description = bankWireAuthority.TransferMemorandum, Value = bankWireAuthority.AccountNumberText, IsLongText = true });

                    // A row that carries only Separator 1 draws a divider and shows no text.
                    bankwire.Add(new FullScreenListItem { Separator = 1 });
                    // The incoming wire flag is shown as localized yes or no text in the
                    // description, not as a value.
                    bankwire.Add(new FullScreenListItem { Description = bankWireAuthority.IsIncomingWiresAccepted ? yes : no });

                    // Separator 0 opens the beneficiary group, which runs to the end of the card.
                    bankwire.Add(new FullScreenListItem { Description = bankWireAuthority.BeneficiaryBank, Separator = 0});
                    // The beneficiary name label is paired with the beneficiary account number.
                    bankwire.Add(new FullScreenListItem { Description = bankWireAuthority.BeneficiaryName, Value = bankWireAuthority.BeneficiaryAccountNumber, IsLongText = true});
                    bankwire.Add(new FullScreenListItem { Description = bankWireAuthority.BeneficiaryAba, Value = bankWireAuthority.Aba, IsLongText = true});
                    bankwire.Add(new FullScreenListItem { Description = bankWireAuthority.BeneficiaryReference, Value = bankWireAuthority.BeneficiaryReferenceText, IsLongText = true});

                    bankwireAuthorityItems.Add(bankwire);
                });

            // The argument is never null here, so the setter's empty fallback is not used on this
            // path.
            BankWireAuthorityItems = bankwireAuthorityItems;
        }

        /// <summary>
        /// Assumes a non-null authority; LoadAccountAuthorizations checks this before calling.
        /// </summary>
        private void LoadAdvisorContributionItems(AdvisorContributionAuthority advisorContributionAuthority)
        {
            // Three rows in a fixed order: authorized text, third-party ACH, then the
            // authorization result.
            var advisorContributionItems = new ObservableCollection<FullScreenListItem>();

            // Localized yes and no strings, used only for the third-party flag.
            var yesDescription = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_Yes);
            var noDescription = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_No);

            // Here Authorized is text shown as a row, while the distribution model's Authorized is
            // a flag.
            advisorContributionItems.Add(new FullScreenListItem { Description = advisorContributionAuthority.Authorized });
            // The third-party ACH label comes from the model, and its value is yes or no from
            // ThirdParty.
            advisorContributionItems.Add(new FullScreenListItem { Description = advisorContributionAuthority.AuthorizationThirdPartyACH, Value = advisorContributionAuthority.ThirdParty ? yesDescription : noDescription });
            advisorContributionItems.Add(new FullScreenListItem { Description = advisorContributionAuthority.AuthorizationResult });

            AdvisorContributionItems = advisorContributionItems;
        }

        /// <summary>
        /// Assumes a non-null authority, like the contribution loader; LoadAccountAuthorizations
        /// checks for null before calling.
        /// </summary>
        private void LoadAdvisorDistributionItems(AdvisorDistributionAuthority advisorDistributionAuthority)
        {
            var yesDescription = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_Yes);
            var noDescription = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_No);

            // Unlike the contribution loader, the row labels here come from resources and not from
            // the model.
            var authorizedDescription = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_AdvisorDistribution_Authorized);
            var thirdPartyCheckDescription = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_AdvisorDistribution_ThirdPartyCheck);
            var mailToACollateralAssigneeDescription = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_AdvisorDistribution_MailToACollateralAssignee);

            var advisorDistributionItems = new ObservableCollection<FullScreenListItem>();

            // Four rows: the request text as a header, then three yes or no rows built from the
            // model's flags.
            advisorDistributionItems.Add(new FullScreenListItem { Description = advisorDistributionAuthority.Request });
            // For example, Authorized true, ThirdParty false and Assignee false give yes, no, no.
            advisorDistributionItems.Add(new FullScreenListItem { Description = authorizedDescription, Value = advisorDistributionAuthority.Authorized ? yesDescription : noDescription});
            advisorDistributionItems.Add(new FullScreenListItem { Description = thirdPartyCheckDescription, Value = advisorDistributionAuthority.ThirdParty ? yesDescription : noDescription});
            advisorDistributionItems.Add(new FullScreenListItem { Description = mailToACollateralAssigneeDescription, Value = advisorDistributionAuthority.Assignee ? yesDescription : noDescription});

            AdvisorDistributionItems = advisorDistributionItems;
        }

        /// <summary>
        /// Called only with a non-null value; it gives two description-only rows, internal transfer
        /// then other request.
        /// </summary>
        private void LoadOtherItems(AuthorizationsOther authorizationsOther)
        {
            var otherItems = new ObservableCollection<FullScreenListItem>();

            otherItems.Add(new FullScreenListItem { Description = authorizationsOther.InternalTransferRequest });
            otherItems.Add(new FullScreenListItem { Description = authorizationsOther.OtherRequest });

            OtherItems = otherItems;
        }

        /// <summary>
        /// Same row layout as the wire authorities, but the keys come from the Mosali fields and
        /// the reference row has its own text.
        /// </summary>
        private void LoadACHOneTimeAuthorityItems(IEnumerable<ACHOneTimeAuthority> aCHOneTimeAuthorities)
        {
            // Built the same way as the wire cards: one inner list per authority, assigned once at
            // the end.
            var achOneTimeAuthorityItems = new ObservableCollection<ObservableCollection<FullScreenListItem>>();

            var key1 = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_Key1);
            var key2 = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_Key2);
            var yes = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_Yes);
            var no = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_RIAAuthorizations_No);

            // Every card also has fifteen rows, but the key rows sit inside the bank information
            // group, after its title.
            aCHOneTimeAuthorities.ForEach(aCHOneTimeAuthority =>
            {
                var achOneTime = new ObservableCollection<FullScreenListItem>();

                // Header row: type icon, type text, and the maximum immediate payment as the
                // value.
                achOneTime.Add(new FullScreenListItem { IconImageItem = aCHOneTimeAuthority.TypeIcon, Description = aCHOneTimeAuthority.Type, Value = aCHOneTimeAuthority.MaxImmediatePayment });
                achOneTime.Add(new FullScreenListItem { Description = aCHOneTimeAuthority.AuthorizedPartyText });
                achOneTime.Add(new FullScreenListItem { Description = aCHOneTimeAuthority.Reporting, Value = aCHOneTimeAuthority.ReportingDescription });

                // Separator 0 starts the bank information group, which holds the keys, both use
                // instructions and the memorandum.
                achOneTime.Add(new FullScreenListItem { Description = aCHOneTimeAuthority.BankInformation, Separator = 0});
                // The key values come from the MosaliKey fields, under the same localized labels
                // as the wire keys.
                achOneTime.Add(new FullScreenListItem { Description = key1, Value = aCHOneTimeAuthority.MosaliKey1, IsLongText = true });
                achOneTime.Add(new FullScreenListItem { Description = key2, Value = aCHOneTimeAuthority.MosaliKey2, IsLongText = true });
                achOneTime.Add(new FullScreenListItem { Description = aCHOneTimeAuthority.UseInstruction1, Value = aCHOneTimeAuthority.UseInstruction1Description, IsLongText = true });
                achOneTime.Add(new FullScreenListItem { Description = aCHOneTimeAuthority.UseInstruction2, Value = aCHOneTimeAuthority.UseInstruction2Description, IsLongText = true });
                achOneTime.Add(new FullScreenListItem { Description = aCHOneTimeAuthority.TransferMemorandum, Value = aCHOneTimeAuthority.AccountNumberText, IsLongText = true });

                // Divider before the incoming ACH flag row.
                achOneTime.Add(new FullScreenListItem { Separator = 1});
                // Uses IsIncomingACHsAccepted, shown as localized yes or no.
                achOneTime.Add(new FullScreenListItem { Description = aCHOneTimeAuthority.IsIncomingACHsAccepted ? yes : no });

                // Separator 0 opens the beneficiary group.
                achOneTime.Add(new FullScreenListItem { Description = aCHOneTimeAuthority.BeneficiaryBank, Separator = 0});
                // The beneficiary name is paired with the account name text, where the wire card
                // shows the account number.
                achOneTime.Add(new FullScreenListItem { Description = aCHOneTimeAuthority.BeneficiaryName, Value = aCHOneTimeAuthority.BeneficiaryAccountNameText, IsLongText = true });
                achOneTime.Add(new FullScreenListItem { Description = aCHOneTimeAuthority.BeneficiaryAba, Value = aCHOneTimeAuthority.Aba, IsLongText = true });
                achOneTime.Add(new FullScreenListItem { Description = aCHOneTimeAuthority.BeneficiaryReference, Value = aCHOneTimeAuthority.BeneficiaryReferenceText, IsLongText = true });

                achOneTimeAuthorityItems.Add(achOneTime);
            });

            // The loader is skipped for an empty list, so an earlier value stays in place.
            ACHOneTimeAuthorityItems = achOneTimeAuthorityItems;
        }

        /// <summary>
        /// Wire and ACH lists count only when they are non-null and non-empty, while the other
        /// three sections count as soon as they are non-null.
        /// </summary>
        private void LoadAccountAuthorizations(AccountAuthorizations accountAuthorizations)
        {
            // The null test must come before Count. An empty list counts as absent, so it hides
            // the section and skips its loader. The argument itself is not checked, so null
            // authorizations throw here.
            var hasBankWireAuthority = accountAuthorizations.BankWireAuthority is not null
                                       && accountAuthorizations.BankWireAuthority.Count > 0;

            // Any non-null object counts as present, even when all of its fields are empty.
            var hasAdvisorContributionAuthority = accountAuthorizations.AdvisorContributionAuthority is not null;

            var hasAdvisorDistributionAuthority = accountAuthorizations.AdvisorDistributionAuthority is not null;

            var hasAuthorizationsOther = accountAuthorizations.AuthorizationsOther is not null;

            // Same rule as the wire authorities: non-null and at least one item.
            var hasAchOneTimeAuthority = accountAuthorizations.ACHOneTimeAuthority is not null
                                         && accountAuthorizations.ACHOneTimeAuthority.Count > 0;

            // The view is treated as loaded if any one section has data; the error state is set
            // only when all five are absent.
            IsViewLoadedSuccessfully = hasBankWireAuthority
                                       || hasAdvisorContributionAuthority
                                       || hasAdvisorDistributionAuthority
                                       || hasAuthorizationsOther
                                       || hasAchOneTimeAuthority;

            // Only the two list sections get visibility flags here; the other sections just stay
            // empty when absent.
            IsVisibleBankWireAuthorityItems = hasBankWireAuthority;
            // Flags are set before the loaders run, so a present section's flag is true even while
            // its rows are still being built.
            IsVisibleACHOneTimeAuthorityItems = hasAchOneTimeAuthority;

            // Absent sections are not reset: their backing fields keep content from an earlier
            // query, or null if none was loaded.
            if (hasBankWireAuthority)
                LoadBankWireAuthoritiesItems(accountAuthorizations.BankWireAuthority);

            if (hasAdvisorContributionAuthority)
                LoadAdvisorContributionItems(accountAuthorizations.AdvisorContributionAuthority);

            if (hasAdvisorDistributionAuthority)
                LoadAdvisorDistributionItems(accountAuthorizations.AdvisorDistributionAuthority);

            if (hasAuthorizationsOther)
                LoadOtherItems(accountAuthorizations.AuthorizationsOther);

            // The ACH loader runs last. For example, with one ACH authority and only a non-null
            // AuthorizationsOther, the other items and one ACH card are filled and the wire
            // section stays hidden.
            if (hasAchOneTimeAuthority)
                LoadACHOneTimeAuthorityItems(accountAuthorizations.ACHOneTimeAuthority);
        }
    }
}
