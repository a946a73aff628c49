/*
 * Drives the screen where the cash sweep choice of an enrollment is edited. The CashSweepOptions
 * getter builds the selectable cards once from cached enrollment and banking data. Each card is
 * marked selected when its code matches the stored CashandSweep string, and the list is kept until
 * the setter replaces it. Shell navigation passes its query to ApplyQueryAttributes, which builds
 * the tapped menu item and then runs Initialize. Initialize narrows the cards for external bank
 * accounts, decides whether saving is enabled and sets layout flags by device idiom. The remaining
 * commands mark a navigated card, hide the close button on phones and pop the page.
 */
using Jalvitor.Udb.Login.Core.Interfaces;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels
{

    public sealed partial class EditCashSweepProgramViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        
        #region [ fields ]
        private readonly ICacheService _cacheService;
        private readonly IResourceManager _resourceManager;
        private bool _isLoading;
        /// <summary>
        /// Backing store and cache for CashSweepOptions: null until the getter first builds the
        /// cards, after which the getter hands back this same collection.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _cashSweepOptions;
        /// <summary>
        /// Cards already selected when Initialize ran for a non-external account; the
        /// external-account branch leaves this unset.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _cashSweepOptionsSelected;
        private bool _saveButtonEnabled;
        private TradingInvestmentProfile _profile;
        private List<DetailDisclosure> _disclosuresList;
        private string _cashsweepButton;
        #endregion [ fields ]

        public EditCashSweepProgramViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            // Only the cache and resource services are kept here; the other services go to the
            // base view model.
            _cacheService = cacheService;
            _resourceManager = resourceManager;
        }

        #region [ commands ]
        public ICommand SaveCommand { get; set; }
        public ICommand NavigatedCommand { get; set; }
        public ICommand NavigatingCommand { get; set; }
        public ICommand CloseCommand { get; set; }
        #endregion [ commands ]
        
        #region [ props ]
        public bool IsLoading
        {
            get => _isLoading;

            set => SetProperty(ref _isLoading, value);
        }

        public ObservableCollection<JalvitorSelectorCardItem> CashSweepOptions
        {
            get 
            {
                // Once built, even as an empty list, the collection is reused, so later changes to
                // the cached banking data do not change the cards until the setter assigns a new
                // list.
                if (_cashSweepOptions != null)
                {
                    return _cashSweepOptions;
                }

                var cashSweepOptions = new ObservableCollection<JalvitorSelectorCardItem>();
                // The enum name upper-cased, so SelectionOptions.Cash gives "CASH". It is both the
                // title of the external-account card and the code compared with the stored
                // CashandSweep value.
                string defaultCashandSweep = SelectionOptions.Cash.ToString().ToUpper();
                // Without an enrollment profile no cards are added, and the empty list is cached
                // and returned.
                if(_cacheService.EnrollmentData.Profile != null)
                {
                    // This test reads BankingData straight from the cache, while every IsSelected
                    // below reads EnrollmentData.BankingData. Both branches build the same card in
                    // the "Select" group and differ only in its title.
                    if (_cacheService.BankingData.IsExt == IsBankingExternalAccount.Yes)
                    {
                        cashSweepOptions.Add(new JalvitorSelectorCardItem
                        {
                            Title = defaultCashandSweep,
                            SubTitle = ResourceLoader.GetString("Enrollment_CashSweepProgramSelectionInformation_WholeIntegerBalance"),
                            Icon = _resourceManager.GetResource<ImageSource>("money_icon_red_dollar_coin"),
                            IsGroupSeparator = false,
                            JalvitorSelectorCardItemGroup = new JalvitorSelectorCardItemGroup(){Title = "Select" },
                            IsEnable = true,
                            IsSelected = _cacheService.EnrollmentData.BankingData.CashandSweep == defaultCashandSweep,
                            Tag = "CashSweepOption"
                        });
                    }
                    else
                    {
                        cashSweepOptions.Add(new JalvitorSelectorCardItem
                        {
                            Title = ResourceLoader.GetString("Account_Detail_CashSweepProgram"),
                            SubTitle = ResourceLoader.GetString("Enrollment_CashSweepProgramSelectionInformation_WholeIntegerBalance"),
                            Icon = _resourceManager.GetResource<ImageSource>("money_icon_red_dollar_coin"),
                            IsGroupSeparator = false,
                            JalvitorSelectorCardItemGroup = new JalvitorSelectorCardItemGroup(){Title = "Select" },
                            IsEnable = true,
                            IsSelected = _cacheService.EnrollmentData.BankingData.CashandSweep == defaultCashandSweep,
                            Tag = "CashSweepOption"
                        });
                    }
                    
                    // The string comparisons are ordinal and case-sensitive. A stored
                    // "ENHANCEDCASHSWEEP" selects only this card, and an unrecognised value
                    // selects none of the three.
                    cashSweepOptions.Add(new JalvitorSelectorCardItem
                    {
                        Title = "Enhanced Cash Sweep",
                        SubTitle = ResourceLoader.GetString("Account_Detail_CashSweepProgram1"),
                        Icon = _resourceManager.GetResource<ImageSource>("money_icon_repeat"),
                        IsGroupSeparator = false,
                        JalvitorSelectorCardItemGroup = new JalvitorSelectorCardItemGroup(){Title = "Enhanced" },
                        IsEnable = true,
                        IsSelected = _cacheService.EnrollmentData.BankingData.CashandSweep == "ENHANCEDCASHSWEEP",
                        Tag = "CashSweepOption"
                    });
                    // Its group title is what tells this card apart from the other two; all three
                    // share the "CashSweepOption" tag.
                    cashSweepOptions.Add(new JalvitorSelectorCardItem
                    {
                        Title = ResourceLoader.GetString("Account_Detail_CashSweepProgram2"),
                        SubTitle = ResourceLoader.GetString("Account_Detail_CashSweepProgram2SubTitle"),
                        Icon = _resourceManager.GetResource<ImageSource>("money_icon_sweep"),
                        IsGroupSeparator = false,
                        JalvitorSelectorCardItemGroup = new JalvitorSelectorCardItemGroup(){Title = "Sweep to Exchange Traded Fund" },
                        IsEnable = true,
                        IsSelected = _cacheService.EnrollmentData.BankingData.CashandSweep == "SWEEPTOETF",
                        Tag = "CashSweepOption"
                    });
                }

                _cashSweepOptions = cashSweepOptions;
                return cashSweepOptions;
            }
            // Replaces the cached list and raises the change notification, so the getter returns
            // the new list from then on.
            set => SetProperty(ref _cashSweepOptions, value);
        }

        /// <summary>
        /// Bound to the preselected cards so the view can show the current choice.
        /// </summary>
        public ObservableCollection<JalvitorSelectorCardItem> CashSweepOptionsSelected
        {
            get => _cashSweepOptionsSelected;
            set => SetProperty(ref _cashSweepOptionsSelected, value);
        }
        
        public bool SaveButtonEnabled
        {
            get => _saveButtonEnabled;
            set => SetProperty(ref _saveButtonEnabled, value);
        }

        public string CashsweepButton
        {
            get => _cashsweepButton;
            set => SetProperty(ref _cashsweepButton, value);
        }
        #endregion [ props ]

        #region [ disclosure ]
        
        private void FillData()
        {
        }
       

        #endregion [ disclosure ]
        
        #region [ overrides ]
        /// <summary>
        /// async void, so callers cannot await it or observe its exceptions; both catch blocks
        /// below exist for that reason.
        /// </summary>
        public sealed override async void Initialize()
        {
            try
            {
                IsLoading = true;

                var isGoingBack = SandwichMap.TryPop(out var value);

                if (_cacheService.EnrollmentData.BankingData.IsExt == IsBankingExternalAccount.Yes)
                {
                    // Reading CashSweepOptions first builds the full list through the getter. The
                    // filter keeps only the "Select" group card, and the setter then makes that
                    // one-card list the new cache.
                    CashSweepOptions = new ObservableCollection<JalvitorSelectorCardItem>(CashSweepOptions.Where(x => x.JalvitorSelectorCardItemGroup.Title.Equals("Select")));
                    // The cash card is forced on for external accounts whatever was stored, which
                    // is why saving is always enabled on this branch. FirstOrDefault returns null
                    // when the list is empty, for example with no enrollment profile, and then no
                    // card is marked.
                    var firstOption = CashSweepOptions.FirstOrDefault();
                    if (firstOption != null)
                    {
                        firstOption.IsSelected = true;
                    }
                    SaveButtonEnabled = true;
                }
                else
                {
                    // Example: with a stored "SWEEPTOETF", the third card is selected, saving is
                    // enabled and CashSweepOptionsSelected holds that one card. With no matching
                    // card, saving stays off and the selection is empty.
                    SaveButtonEnabled = CashSweepOptions.Any(s => s.IsSelected);
                    CashSweepOptionsSelected = new ObservableCollection<JalvitorSelectorCardItem>
                        (CashSweepOptions.Where(s => s.IsSelected));
                }

                // Phones hide the dock and close buttons, and every other idiom shows them.
                // DisposeNavigationSystem is false either way.
                if (Device.Idiom == TargetIdiom.Phone)
                {
                    ShowDockButton = false;
                    ShowCloseButton = false;
                    DisposeNavigationSystem = false;
                }
                else
                {
                    ShowDockButton = true;
                    ShowCloseButton = true;
                    DisposeNavigationSystem = false;
                }

                ShowLoginButton = false;

                // These three flags are true on phones and tablets and false on any other idiom,
                // such as desktop.
                ShowTitle = Device.Idiom == TargetIdiom.Phone || Device.Idiom == TargetIdiom.Tablet;
                ShowShadow = Device.Idiom == TargetIdiom.Phone || Device.Idiom == TargetIdiom.Tablet;
                ShowPader = Device.Idiom == TargetIdiom.Phone || Device.Idiom == TargetIdiom.Tablet;

                // The cancel button is shown on every idiom except phone.
                IShowCancelButton = Device.Idiom != TargetIdiom.Phone;
                //Disclosure
                FillData();
                // Reached only when every step above succeeded; on failure the catch blocks clear
                // the loading state instead.
                IsLoading = false;

            }
            catch (JalvitorException error)
            {
                // Both handlers clear the loading flag before awaiting the alert, so the spinner
                // does not stay up while the error is shown.
                IsLoading = false;
                await _dialogService.ShowAlertAsync(error);
            }
            catch (Exception error)
            {
                IsLoading = false;
                await _dialogService.ShowAlertAsync(error);
            }

        }

        /// <summary>
        /// Creates the commands bound by the page; they must exist before the view binds to them.
        /// </summary>
        public sealed override void InitializeCommands()
        {

	        // Execute returns at the first await inside the lambda, so the command does not wait
	        // for the save to finish.
	        SaveCommand = new Command(async (obj) => await OnSaveCommand(obj));
            NavigatedCommand = new Xamarin.Forms.Command(OnNavigatedCommand);
            NavigatingCommand = new Xamarin.Forms.Command(OnNavigatingCommand);
            CloseCommand = new Xamarin.Forms.Command(OnCloseCommand);
		}
		
		/// <summary>
		/// Called by Shell with the navigation query. When the query is not empty it must contain
		/// the Title, SubTitle, Icon and Tab keys, because the indexer throws for a missing key.
		/// </summary>
		public void ApplyQueryAttributes(IDictionary<string, string> query)
		{
			// Every value is URL-decoded because it arrives encoded in the route, and Tab becomes
			// the item's Params.
			if (query.Any())
			{
				// Load menu bar items
				MenuPanelItemTapped = new JalvitorSelectorCardItem
				{
					Title = WebUtility.UrlDecode(query["Title"]),
					SubTitle = WebUtility.UrlDecode(query["SubTitle"]),
					ItemNavigating = new Command(async action => await Task.FromResult(MenuPanelItemNavigating(action))),
					ItemNavigated = new Command(MenuPanelItemNavigated),
					Icon = WebUtility.UrlDecode(query["Icon"]),
					Params = WebUtility.UrlDecode(query["Tab"])
				};
			}
				
				// Runs whether or not the query was empty. Because Initialize is async void, this
				// call returns before any awaited alert completes.
				Initialize();			
		}
		
		public sealed override void OnAppearing()
        {
        }

        #endregion [ overrides ]

        #region [ commands ]
        /// <summary>
        /// Marks a navigated card as selected; any argument that is not a JalvitorSelectorCardItem
        /// is ignored.
        /// </summary>
        private void OnNavigatedCommand(object obj)
        {
	        if (obj is JalvitorSelectorCardItem)
	        {
		        var param = (JalvitorSelectorCardItem)obj;

		        // Matched by the localized title, so only the bank-check leaf sets the cache's
		        // going-back flag; the comparison depends on the current resource language.
		        if (param.Title == ResourceLoader.GetString(JalvitorLeafs.A_LEAF_CHECK_BANK.XamarinStringResourceById()))
		        {
			        _cacheService.IsGoingBack = true;
		        }

		        param.IsSelected = true;
	        }
        }

        /// <summary>
        /// Hides the close button on phones while navigation is under way; other idioms keep
        /// whatever Initialize set.
        /// </summary>
        private void OnNavigatingCommand(object obj)
        {
	        if (Device.Idiom == TargetIdiom.Phone)
	        {
		        ShowCloseButton = false;
	        }
        }

        /// <summary>
        /// Pops the top page of the main page's navigation stack with animation; async void, so the
        /// command returns before the pop ends.
        /// </summary>
        private async void OnCloseCommand(object obj)
        {
	        await Xamarin.Forms.Application.Current.MainPage.Navigation.PopAsync(true);
        }
        #endregion [ callbacks ]
    }

}
