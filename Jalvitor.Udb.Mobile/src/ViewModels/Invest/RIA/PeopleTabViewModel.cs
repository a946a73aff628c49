/*
 * Backs the people tab of a registered investment adviser account screen. ApplyQueryAttributes
 * reads a serialized account and organization from navigation parameters, then FillInformation
 * turns the account's people into display rows for five sections, each with its own visibility
 * flag. GetRIABrandBarModel then loads and formats the firm brand bar, or shows an error screen if
 * that fails. InitializeCommands wires the tab buttons: two jump to sibling views at the
 * navigation root, and one opens the firm contacts view with the current account and organization
 * serialized under the same keys ApplyQueryAttributes reads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.IXDEZO;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA
{
    /// <summary>
    /// View model for the people tab; it also exposes its layout manager through
    /// ILayoutManagerDetailsSupport.
    /// </summary>
    public sealed class PeopleTabViewModel : BaseViewModel,IQueryAttributable, ILayoutManagerDetailsSupport
    {
        private string _accountName;

        private string _accountDescription;

        private string _primaryBeneficiariesTitle;

        private string _contingentBeneficiariesTitle;

        /// <summary>
        /// Section visibility flags; FillInformation sets each one from whether the matching list
        /// or contact on AccountPeople is null.
        /// </summary>
        private bool _isPrimaryBeneficiariesVisible;

        private bool _isContingentBeneficiariesVisible;

        private bool _isTrustedContactVisible;

        private bool _isInterestedPartyVisible;

        private bool _isAuthorizedPartiesVisible;

        private bool _isBrandBarVisible;

        private Account _account;

        /// <summary>
        /// Row collections for the five sections; FillInformation builds fresh collections and
        /// assigns them through the setters rather than editing these in place.
        /// </summary>
        private ObservableCollection<FullScreenWithTitleWithRightIconListModel> _primaryBeneficiariesItems;

        private ObservableCollection<FullScreenWithTitleWithRightIconListModel> _contingentBeneficiariesItems;

        private ObservableCollection<FullScreenWithTitleWithRightIconListModel> _trustedContactItems;

        private ObservableCollection<FullScreenWithTitleWithRightIconListModel> _interestedPartyItems;

        private ObservableCollection<FullScreenWithTitleWithRightIconListModel> _authorizedPartiesItems;

        /// <summary>
        /// Formatted brand bar data, replaced only when GetRIABrandBarModel completes without an
        /// exception.
        /// </summary>
        private RIABrandBarModel _rIABrandBarModel;

        private Organization _organization;

        private readonly INavigationService _navigationService;

        private readonly IResourceManager _resourceManager;

        private readonly ILayoutManagerDetails _layoutManagerDetails;

        private readonly IPeopleServiceApiHandler _peopleServiceApiHandler;

        private readonly IModelAndHoldingsFilterHelper _modelAndHoldingsFilterHelper;

        private readonly IRIAOrganizationHelper _rIAOrganizationHelper;

        private readonly IErrorService _errorService;

        private ICommand _accountCommand;

        private ICommand _authorizationsCommand;

        private ICommand _peopleCommand;

        private ICommand _firmContactsCommand;

        /// <summary>
        /// Setters for Account, Organization and RIABrandBarModel swap null for a new default
        /// instance, so once set the getters never return null.
        /// </summary>
        public Account Account { get => _account; set => _account = value ?? new Account(); }

        public Organization Organization { get => _organization; set => _organization = value ?? new Organization(); }

        public RIABrandBarModel RIABrandBarModel { get => _rIABrandBarModel; set => _rIABrandBarModel = value ?? new RIABrandBarModel(); }

        public bool IsBrandBarVisible { set => _isBrandBarVisible = value; }

        /// <summary>
        /// AccountName and AccountDescription swap null for an empty string, so bindings always
        /// receive text.
        /// </summary>
        public string AccountName { get => _accountName; set => _accountName = value ?? string.Empty; }

        public string AccountDescription { get => _accountDescription; set => _accountDescription = value ?? string.Empty; }

        public string PrimaryBeneficiariesTitle { set => _primaryBeneficiariesTitle = value ?? string.Empty; }
        
        public string ContingentBeneficiariesTitle { set => _contingentBeneficiariesTitle = value ?? string.Empty; }

        /// <summary>
        /// Each collection setter swaps null for an empty collection, so a section never binds to
        /// null.
        /// </summary>
        public ObservableCollection<FullScreenWithTitleWithRightIconListModel> PrimaryBeneficiariesItems { set => _primaryBeneficiariesItems = value ?? new ObservableCollection<FullScreenWithTitleWithRightIconListModel>(); }

        public ObservableCollection<FullScreenWithTitleWithRightIconListModel> ContingentBeneficiariesItems { set => _contingentBeneficiariesItems = value ?? new ObservableCollection<FullScreenWithTitleWithRightIconListModel>(); }

        public ObservableCollection<FullScreenWithTitleWithRightIconListModel> TrustedContactItems { set => _trustedContactItems = value ?? new ObservableCollection<FullScreenWithTitleWithRightIconListModel>(); }

        public ObservableCollection<FullScreenWithTitleWithRightIconListModel> InterestedPartyItems { set => _interestedPartyItems = value ?? new ObservableCollection<FullScreenWithTitleWithRightIconListModel>(); }

        public ObservableCollection<FullScreenWithTitleWithRightIconListModel> AuthorizedPartiesItems { set => _authorizedPartiesItems = value ?? new ObservableCollection<FullScreenWithTitleWithRightIconListModel>(); }

        public bool IsPrimaryBeneficiariesVisible { set => _isPrimaryBeneficiariesVisible = value; }

        public bool IsContingentBeneficiariesVisible { set =>_isContingentBeneficiariesVisible = value; }

        public bool IsTrustedContactVisible { set => _isTrustedContactVisible = value; }

        public bool IsInterestedPartyVisible { set => _isInterestedPartyVisible = value; }

        public bool IsAuthorizedPartiesVisible { set => _isAuthorizedPartiesVisible = value; }

        /// <summary>
        /// A null command is replaced by one that awaits a completed task and does nothing, so a
        /// button always has a command to run.
        /// </summary>
        public ICommand AccountCommand { set => _accountCommand = value ?? new Command(async () => { await Task.CompletedTask; }); }
        
        public ICommand AuthorizationsCommand { set => _authorizationsCommand = value ?? new Command(async () => { await Task.CompletedTask; }); }

        public ICommand PeopleCommand { set => _peopleCommand = value ?? new Command(async () => { await Task.CompletedTask; }); }

        public ICommand FirmContactsCommand { set => _firmContactsCommand = value ?? new Command(async () => { await Task.CompletedTask; }); }

        #region -- ILayoutManagerDetailsSupport implementation --

        /// <summary>
        /// Hands out the layout manager injected in the constructor.
        /// </summary>
        public ILayoutManagerDetails LayoutManagerDetails => _layoutManagerDetails;

        #endregion

        /// <summary>
        /// The nightly maintenance service is accepted but not stored.
        /// </summary>
        public PeopleTabViewModel(INavigationService navigationService,
                                  IResourceManager resourceManager,
                                  ILayoutManagerDetails layoutManagerDetails,
                                  IPeopleServiceApiHandler peopleServiceApiHandler,
                                  IRIAOrganizationHelper rIAOrganizationHelper,
                                  INightlyMaintenanceService nightlyMaintenanceService, 
                                  IErrorService errorService)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
            _layoutManagerDetails = layoutManagerDetails;
            _peopleServiceApiHandler = peopleServiceApiHandler;
            // Unlike the other dependencies, the filter helper is resolved from the IoC container
            // here rather than passed in.
            _modelAndHoldingsFilterHelper = IoC.Container.GetInstance<IModelAndHoldingsFilterHelper>();
            _rIAOrganizationHelper = rIAOrganizationHelper;
            _errorService = errorService;
        }

        /// <summary>
        /// Acts only when the query carries the firm contacts marker key; any other query leaves
        /// the current state untouched.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(AppConstants.FromRIAFirmContactsPage))
            {
                // Expects the Account and RIAOrganization entries alongside the marker, since the
                // dictionary indexer throws if either key is absent.
                var account = IoC.JsonSerializer.Deserialize<Account>(query[AppConstants.Account]);
                var organization = IoC.JsonSerializer.Deserialize<Organization>(query[AppConstants.RIAOrganization]);

                // Properties are assigned before the brand bar load, because GetRIABrandBarModel
                // reads the _organization field for its lookup and most helper calls.
                Account = account;
                Organization = organization;

                // Rows come from the deserialized local account rather than the property, so the
                // null substitution in the Account setter does not apply here.
                FillInformation(account.People);

                // GetRIABrandBarModel is async void, so this returns before the brand bar is
                // loaded and the rows are filled first.
                GetRIABrandBarModel(organization);
            }
        }

        /// <summary>
        /// Builds the tab commands; the command setters above run on each assignment.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            // Account and Authorizations both open their sibling views at the navigation root
            // instead of pushing onto the stack.
            AccountCommand = new Command(async () =>
            {
               await _navigationService.OpenToTheRoot(
                   destination: AppConstants.RIAAccountViewUri);
            });

            AuthorizationsCommand = new Command(async () =>
            {
                await _navigationService.OpenToTheRoot(
                    destination: AppConstants.RIAAuthorizationsViewUri);
            });

            // The People command does nothing, so tapping it on this tab triggers no navigation.
            PeopleCommand = new Command(async () =>
            {
                await Task.CompletedTask;
            });

            FirmContactsCommand = new Command(async () =>
            {
                // The keys here match the ones ApplyQueryAttributes deserializes, and the values
                // come from the backing fields, which hold default instances when null was set.
                var navigationParams = new Dictionary<string, string>
                {
                    {AppConstants.Account, IoC.JsonSerializer.Serialize(_account)},
                    {AppConstants.RIAOrganization, IoC.JsonSerializer.Serialize(_organization)}
                };

                await _navigationService.Open(AppConstants.InvestRIAFirmContactsView, navigationParams);
            });
        }

        /// <summary>
        /// Startup is delegated to the base Load method.
        /// </summary>
        public sealed override void Initialize()
            => Load();

        /// <summary>
        /// Fetches firm data for the current organization, fills it with names and phone from the
        /// organization helper, and stores the formatted result in RIABrandBarModel.
        /// </summary>
        public async void GetRIABrandBarModel(Organization organization)
        {
            var serviceModelAndHoldingApiHandler = IoC.Container.GetInstance<IModelAndHoldingsServiceApiHandler>();

            // Any exception from the lookup, the model load or the formatting ends up in the catch
            // below, and RIABrandBarModel keeps its previous value.
            try
            {
                //Get RIA data by organization id
                var rIAFirm = await _modelAndHoldingsFilterHelper.GetRIAFirmDataByOrganization(_organization);

                //Here we use the MarketValue field to pass the Investor Name
                rIAFirm.LoadModel(firmname: _rIAOrganizationHelper.GetFirmName(organization),
                                  representativeName: _rIAOrganizationHelper.GetRepresentativeName(_organization),
                                  phone : _rIAOrganizationHelper.GetRepresentativePhoneNumber(_organization),
                                  marketValue: _rIAOrganizationHelper.GetInvestorName(_organization),
                                  right: string.Empty);

                //Get the data with the formats for the view
                RIABrandBarModel = _modelAndHoldingsFilterHelper.GetResponseWithFormat(rIAFirm);
            }
            catch (Exception)
            {
                // Shows a full error screen, and both the action button and the return button call
                // the same RIA organization redirection helper.
                await _errorService.NavigateAsync(
                    headerTitle: _resourceManager.GetResourceValue(AppResources.Header_RIABoilerplate),
                    message: _resourceManager.GetResourceValue(AppResources.Invest_NoIncludedRIAPortfolios_Message),
                    bodyContentFontSize: (int)FontSizeDefaultValues.FontSize21,
                    buttons : default,
                    additionalData : new Dictionary<string, object>
                    {
                        { 
                            AppConstants.ActionButtonClickedEventHandler, () => Helpers.RIAHelpers.HandleRIAOrganizationRedirection(_navigationService, _layoutManagerDetails)
                        },
                        { 
                            AppConstants.ReturnClickedEventHandler, () => Helpers.RIAHelpers.HandleRIAOrganizationRedirection(_navigationService, _layoutManagerDetails)
                        }
                    });
            }
        }

        /// <summary>
        /// Maps AccountPeople into row models for primary and contingent beneficiaries, trusted
        /// contact, interested parties and authorized parties, setting each section's visibility
        /// flag.
        /// </summary>
        private void FillInformation(AccountPeople accountPeople)
        {
            // Local collections are built here and assigned to the properties only inside each
            // non-null branch, so a skipped section keeps its earlier rows and only its flag
            // changes.
            var primaryBeneficiaries = new ObservableCollection<FullScreenWithTitleWithRightIconListModel>();
            var contingentBeneficiaries = new ObservableCollection<FullScreenWithTitleWithRightIconListModel>();
            var trustedContacts = new ObservableCollection<FullScreenWithTitleWithRightIconListModel>();
            var interestedParties = new ObservableCollection<FullScreenWithTitleWithRightIconListModel>();
            var authorizedParties = new ObservableCollection<FullScreenWithTitleWithRightIconListModel>();

            // Icons, styles and titles are read once up front and shared by every row, even when
            // accountPeople turns out to be null.
            var defaultBeneficiariesIcon = _resourceManager.GetImageAsResourceValue(AppImages.PeopleAccountPageIcon);
            var defaultTrustedContactIcon = _resourceManager.GetImageAsResourceValue(AppImages.PeopleTrustedIcon);
            var defaultIntestedPartyIcon = _resourceManager.GetImageAsResourceValue(AppImages.PeopleInterestedIcon);
            var viewAppearance = _resourceManager.GetStyleAsResourceValue(AppResources.FullscreenInformation_Appearance_ViewAppearance);
            var titleStyle = _resourceManager.GetStyleAsResourceValue(AppResources.FullscreenInformation_Appearance_DetailViewTitleStyle);
            var primaryBeneficiariesTitle = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_PrimaryBeneficiaries);
            var contingentBeneficiariesTitle = _resourceManager.GetResourceValue(AppResources.Invest_PeopleTab_ContingentBeneficiaries);

            // A null accountPeople marks the view as not loaded and returns early, leaving every
            // name, flag and collection from any earlier call in place.
            IsViewLoadedSuccessfully = accountPeople is not null;

            if (accountPeople is null)
                return;

            AccountName = accountPeople.Account.Name;
            // The account type is joined to a localized suffix with one space; for example, a type
            // of Joint and a suffix of Account give "Joint Account".
            AccountDescription = $"{accountPeople.Account.Type} {_resourceManager.GetResourceValue(AppResources.RIA_Account)}";

            // A non-null but empty list still makes the section visible, with a title and no rows.
            if (accountPeople.PrimaryBeneficiaries is not null)
            {
                IsPrimaryBeneficiariesVisible = true;

                PrimaryBeneficiariesTitle = primaryBeneficiariesTitle;

                // LINQ OrderBy is stable and ThenBy breaks ties by name; for 50 Bob, 25 Carol and
                // 25 Alice the rows read Alice 25%, Carol 25%, Bob 50%.
                accountPeople.PrimaryBeneficiaries.OrderBy(primaryBeneficiary => primaryBeneficiary.BeneficiaryPercentage)
                                                  .ThenBy(primaryBeneficiary => primaryBeneficiary.Name)
                                                  .ForEach(primaryBeneficiary =>
                                                  {
                                                     // The right icon slot shows text: the percentage
                                                     // with a percent sign, for example "25%", and no
                                                     // arrow is shown.
                                                     primaryBeneficiaries.Add(new FullScreenWithTitleWithRightIconListModel
                                                     {
                                                         ViewAppearance = viewAppearance,
                                                         TitlePreferredTextAppearance = titleStyle,
                                                         IsIconVisible = true,
                                                         IsArrowIconVisible = false,
                                                         Title = primaryBeneficiary.Name,
                                                         Icon = defaultBeneficiariesIcon,
                                                         RightIcon = $"{primaryBeneficiary.BeneficiaryPercentage}%"
                                                     });
                                                  });

                PrimaryBeneficiariesItems = primaryBeneficiaries;
            }
            else
            {
                IsPrimaryBeneficiariesVisible = false;
            }

            if (accountPeople.ContingentBeneficiaries is not null)
            {
                IsContingentBeneficiariesVisible = true;

                ContingentBeneficiariesTitle = contingentBeneficiariesTitle;

                // Contingent beneficiaries follow the same rules as primary ones: ascending
                // percentage, then name, with the percentage shown on the right.
                accountPeople.ContingentBeneficiaries.OrderBy(contingentBeneficiary => contingentBeneficiary.BeneficiaryPercentage)
                                                     .ThenBy(contingentBeneficiary => contingentBeneficiary.Name)
                                                     .ForEach(contingentBeneficiary =>
                                                     {
                                                         contingentBeneficiaries.Add(new FullScreenWithTitleWithRightIconListModel
                                                         {
                                                             ViewAppearance = viewAppearance,
                                                             TitlePreferredTextAppearance = titleStyle,
                                                             IsIconVisible = true,
                                                             IsArrowIconVisible = false,
                                                             Title = contingentBeneficiary.Name,
                                                             Icon = defaultBeneficiariesIcon,
                                                             RightIcon = $"{contingentBeneficiary.BeneficiaryPercentage}%"
                                                         });
                                                     });

                ContingentBeneficiariesItems = contingentBeneficiaries;
            }
            else
            {
                IsContingentBeneficiariesVisible = false;
            }

            // There is at most one trusted contact, so this section gets a single row built
            // directly rather than through a loop.
            if (accountPeople.TrustedContact is not null)
            {
                IsTrustedContactVisible = true;

                // The name is "First Last"; missing parts still leave the separating space in
                // place.
                var trustedContactNameRepresented = $"{accountPeople.TrustedContact.FirstName} {accountPeople.TrustedContact.LastName}";
                // The address reads "Street City, State Zip", for example "1 Main St Springfield,
                // IL 62701", and it is shown as the subtitle in the title style.
                var trustedContactAddress = $"{accountPeople.TrustedContact.Street} {accountPeople.TrustedContact.City}, {accountPeople.TrustedContact.State} {accountPeople.TrustedContact.ZipCode}";

                trustedContacts.Add(new FullScreenWithTitleWithRightIconListModel
                    {
                    ViewAppearance = viewAppearance,
                    TitlePreferredTextAppearance = titleStyle,
                    SubTitlePreferredTextAppearance = titleStyle,
                    IsIconVisible = true,
                    IsArrowIconVisible = false,
                    Title = trustedContactNameRepresented,
                    Icon = defaultTrustedContactIcon,
                    SubTitle = trustedContactAddress
                });

                TrustedContactItems = trustedContacts;
            }
            else
            {
                IsTrustedContactVisible = false;
            }

            // Interested parties get a title and icon but no subtitle or right text.
            if (accountPeople.InterestedParties is not null)
            {
                IsInterestedPartyVisible = true;

                // Sorting by PrimaryContactId first puts entries with id 0 before those with id 1,
                // then orders by surname and name within each group.
                accountPeople.InterestedParties.OrderBy(interestedParty => interestedParty.PrimaryContactId)
                                               .ThenBy(interestedParty => interestedParty.Surname)
                                               .ThenBy(interestedParty => interestedParty.Name)
                                               .ForEach(interestedParty =>
                                               {
                                                   // An id of 1 shows Name as given; an id of 0 shows
                                                   // "Surname, Name" with TrimUnnecessaryWhiteSpaces
                                                   // applied to each part; any other id gets an empty
                                                   // title.
                                                   var interestedPartyNameRepresented = interestedParty.PrimaryContactId is 1 ? interestedParty.Name :
                                                            interestedParty.PrimaryContactId is 0 ? $"{interestedParty.Surname.TrimUnnecessaryWhiteSpaces()}, {interestedParty.Name.TrimUnnecessaryWhiteSpaces()}" :
                                                                                                       string.Empty;

                                                   interestedParties.Add(new FullScreenWithTitleWithRightIconListModel
                                                   {
                                                       ViewAppearance = viewAppearance,
                                                       TitlePreferredTextAppearance = titleStyle,
                                                       IsIconVisible = true,
                                                       IsArrowIconVisible = false,
                                                       Title = interestedPartyNameRepresented,
                                                       Icon = defaultIntestedPartyIcon,
                                                   });
                                               });

                InterestedPartyItems = interestedParties;
            }
            else
            {
                IsInterestedPartyVisible = false;
            }

            // Authorized parties are sorted by raw name only, and their rows hide the icon.
            if (accountPeople.AuthorizedParties is not null)
            {
                IsAuthorizedPartiesVisible = true;

                accountPeople.AuthorizedParties.OrderBy(authorizedParty => authorizedParty.Name)
                                               .ForEach(authorizedParty =>
                                               {
                                                   // The title is trimmed with
                                                   // TrimUnnecessaryWhiteSpaces, but sorting uses the
                                                   // untrimmed name, so leading spaces can still affect
                                                   // the order.
                                                   authorizedParties.Add(new FullScreenWithTitleWithRightIconListModel
                                                   {
                                                       ViewAppearance = viewAppearance,
                                                       TitlePreferredTextAppearance = titleStyle,
                                                       IsIconVisible = false,
                                                       IsArrowIconVisible = false,
                                                       Title = authorizedParty.Name.TrimUnnecessaryWhiteSpaces()
                                                   });
                                               });

                AuthorizedPartiesItems = authorizedParties;
            }
            else
            {
                IsAuthorizedPartiesVisible = false;
            }
        }
    }
}
