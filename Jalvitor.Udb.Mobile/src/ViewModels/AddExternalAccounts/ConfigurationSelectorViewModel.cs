/*
 * Drives the screen where the user picks how an external bank account will be linked, then hands
 * the choice to the FastLink token loader. ApplyQueryAttributes reads the bank and the
 * from-accounts flag from the navigation query. InitializeExtraCommands builds NextCommand and
 * starts LoadSelectorCard. LoadSelectorCard runs on a background task: it preloads FastLink data
 * through IFastLinkHelper, fills the selector cards, preselects one, sets the default _selector
 * and enables Next, taking one of two branches by _isCustomer. NextCommand later sends whatever
 * _selector holds, and ValidateButtonNextStatus can replace that value with the card the user
 * selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Mobile.Models.FastLink;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Utilities.Constants;

using UdbBankInstitution = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution;
namespace Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts;

public sealed partial class ConfigurationSelectorViewModel : BaseAddExternalAccountViewModel, IQueryAttributable {
    #region Services

    private readonly IFastLinkHelper _fastLinkHelper;
    private readonly ICIFService _cifService;

    #endregion

    #region Variables

    /// <summary>
    /// Deserialized from the navigation query; both load branches pass it to Preload and read its
    /// DisplayName for the title.
    /// </summary>
    private UdbBankInstitution _bank;
    private string _title;
    private string _description;
    private bool _isNextEnabled;
    /// <summary>
    /// Only decides whether Init shows the loading indicator; the card loading does not read it.
    /// </summary>
    private bool _isFromAccounts;
    /// <summary>
    /// Read once when LoadSelectorCard starts, so setting IsCustomer after that does not change the
    /// cards already being loaded.
    /// </summary>
    private bool _isCustomer;
    private bool _firstLoad;
    private ObservableRangeCollection<SelectorCardObservableModel> _selectorCardItems;
    private ObservableRangeCollection<SelectorCardObservableModel> _selectedItems;
    /// <summary>
    /// Value sent to the token loader by NextCommand; empty until a background load finishes or a
    /// selected card is validated.
    /// </summary>
    private string _selector;

    #endregion

        public ConfigurationSelectorViewModel(IDialogService dialogService, INavigationService navigationService, IAggregatedAccountApiHandler aggregatedAccountApiHandler, IFastLinkHelper fastLinkHelper, ICIFService cifService)
            : base(dialogService, navigationService, aggregatedAccountApiHandler)
        {
            _fastLinkHelper = fastLinkHelper;
            _cifService = cifService;
        }

    #region Accessors

    public string Title {
        get => _title;
        set {
            if (value == _title) return;
            _title = value;
            OnPropertyChanged();
        }
    }

    public string Description {
        get => _description;
        set {
            if (value == _description) return;
            _description = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Raises a change notification only when the value actually flips, so the bound button sees
    /// each toggle once.
    /// </summary>
    public bool IsNextEnabled {
        set {
            if (value == _isNextEnabled) return;
            _isNextEnabled = value;
            OnPropertyChanged();
        }
    }

    public UdbBankInstitution Bank {
        get => _bank;
        set {
            if (value == _bank) return;
            _bank = value;
            OnPropertyChanged();
        }
    }

    public ObservableRangeCollection<SelectorCardObservableModel> SelectorCardItems {
        get => _selectorCardItems;
        set {
            if (Equals(value, _selectorCardItems)) return;
            _selectorCardItems = value;
            OnPropertyChanged();
        }
    }

    public ObservableRangeCollection<SelectorCardObservableModel> SelectedItems {
        get => _selectedItems;
        set {
            if (Equals(value, _selectedItems)) return;
            _selectedItems = value;
            OnPropertyChanged();
        }
    }

    public bool IsCustomer {
        get => _isCustomer;
        set {
            if (value == _isCustomer) return;
            _isCustomer = value;
            OnPropertyChanged();
        }
    }

    public ICommand NextCommand { set; get; }

    #endregion

    #region Init Task

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void InitializeExtraCommands() {
        NextCommand = new Command(async () => {
            LoadingService.ShowLoading();
            await Task.Delay(TimeSpan.FromSeconds(1));
            // Passes whichever selector was last chosen; it defaults to the preselected card's
            // selector after the cards load.
            NavigationService.NavigateToAsync<IFastLinkTokenLoader, object>(param: _selector);
        });

        // LoadSelectorCard returns at once because its work runs inside Task.Run, so the cards,
        // title and Next state appear later.
        LoadSelectorCard();
    }

    #endregion

    #region Query Attributes

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ApplyQueryAttributes(IDictionary<string, string> query) {
        // The indexer throws KeyNotFoundException when the bank key is absent, and JSON text of
        // null yields a null bank, which the load task's use of _bank.DisplayName would then throw
        // on.
        _bank = JsonConvert.DeserializeObject<UdbBankInstitution>(query[QueryParameterConstants.BANK_DATA_TO_LINK]);
        _isFromAccounts = false;

        // A missing or empty flag leaves false; text such as "True" or "false" parses, but text
        // like "1" makes bool.Parse throw FormatException.
        if (query.TryGetValue(QueryParameterConstants.IS_FROM_ACCOUNTS, out var param))
            if (param is {Length: > 0})
                _isFromAccounts = bool.Parse(param);

        Init();
    }

    #endregion

    #region Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Init() {
        if (!_isFromAccounts) LoadingService.ShowLoading();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadSelectorCard() {
        // One Selector instance is shared by all the helper calls below, so Preload must fill it
        // before the cards are read from it.
        Selector currentSelector = new Selector();
        currentSelector.AccountSelectorItems = new List<AccountSelectorItem>();
        LocalStorageKeys localStorageKeys = new LocalStorageKeys();

        // Customer branch: the same steps as the other branch plus SetIsCustomer, and a
        // preselection that depends on the CIP result.
        if (_isCustomer) {
            Task.Run(async () => {
                try {
                LoadingService.ShowLoading();

                await _fastLinkHelper.Preload(_bank, localStorageKeys, currentSelector);

                _fastLinkHelper.LoadSelectorCards(currentSelector);
                _fastLinkHelper.SingleOrDoubleSelectionAccount(currentSelector);
                bool isCip = await _fastLinkHelper.HasCip();

                await _cifService.SetIsCustomer();
                // The returned string is only compared against
                // SCREEN_ERROR.IS_SINGLE_ACCOUNT_TERTIARY_ID to choose the default card.
                string isCustomer = _fastLinkHelper.GetSelectorCip(currentSelector, isCip);

                Title = string.Format(StringConstants.CONFIGURATION_SELECTOR_TITLE, _bank.DisplayName);
                Description = StringConstants.CONFIGURATION_SELECTOR_DESCRIPTION;

                // Assigning through the property notifies the view of the new collection, and
                // AddRange on the same instance then fills it with the helper's cards.
                SelectorCardItems = new ObservableRangeCollection<SelectorCardObservableModel>();
                _selectorCardItems.AddRange(_fastLinkHelper.SetListOfSelectorCards(currentSelector.CardItems));
                // For example, if isCustomer equals the tertiary id, every card whose Value is
                // FASTLINK_SELECTOR_2_NAME is preselected; otherwise the FASTLINK_SELECTOR_1_NAME
                // cards are.
                SelectedItems = new ObservableRangeCollection<SelectorCardObservableModel>(_selectorCardItems.Where(
                    s => s.Value == (isCustomer == SCREEN_ERROR.IS_SINGLE_ACCOUNT_TERTIARY_ID
                        ? StringConstants.FASTLINK_SELECTOR_2_NAME
                        : StringConstants.FASTLINK_SELECTOR_1_NAME)));
                // The default selection follows the preselected card.
                _selector = isCustomer == SCREEN_ERROR.IS_SINGLE_ACCOUNT_TERTIARY_ID
                    ? StringConstants.FASTLINK_SELECTOR_2_NAME
                    : Selector.SINGLE_ACCOUNT;

                // Next is enabled only after the cards and the default _selector exist, so a tap
                // before this point finds no chosen value.
                IsNextEnabled = true;
                LoadingService.HideLoading();
                } catch (Exception) {
                    LoadingService.HideLoading();
                }
            });
        } else {
            // Non-customer branch: it skips SetIsCustomer, sets both foreign-beneficiary CIP
            // statuses to false, and always defaults to the first selector.
            Task.Run(async () => {
                try {
                LoadingService.ShowLoading();

                await _fastLinkHelper.Preload(_bank, localStorageKeys, currentSelector);

                _fastLinkHelper.LoadSelectorCards(currentSelector);
                _fastLinkHelper.SingleOrDoubleSelectionAccount(currentSelector);
                bool isCip = await _fastLinkHelper.HasCip();

                string isCustomer = _fastLinkHelper.GetSelectorCip(currentSelector, isCip);

                _fastLinkHelper.UpdateDoubleSelectorCipStatus(CipStatus.FOREIGN_BENEFICIARY, false);
                _fastLinkHelper.UpdateDoubleSelectorCipTwoStatus(CipStatus.FOREIGN_BENEFICIARY_TWO, false);

                Title = string.Format(StringConstants.CONFIGURATION_SELECTOR_TITLE, _bank.DisplayName);
                Description = StringConstants.CONFIGURATION_SELECTOR_DESCRIPTION;

                SelectorCardItems = new ObservableRangeCollection<SelectorCardObservableModel>();
                _selectorCardItems.AddRange(_fastLinkHelper.SetListOfSelectorCards(currentSelector.CardItems));
                // Always preselects the FASTLINK_SELECTOR_1_NAME cards, whatever GetSelectorCip
                // returned above.
                SelectedItems = new ObservableRangeCollection<SelectorCardObservableModel>(_selectorCardItems
                    .Where(s => s.Value == StringConstants.FASTLINK_SELECTOR_1_NAME).ToList());
                _selector = Selector.SINGLE_ACCOUNT;

                IsNextEnabled = true;
                LoadingService.HideLoading();
                } catch (Exception) {
                    LoadingService.HideLoading();
                }
            });
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ValidateButtonNextStatus() {
        // Takes the first selected card in list order; a null card list or no selected card yields
        // null, which disables Next and keeps the previous _selector.
        var selectedItem =
            _selectorCardItems?.Where(i => i.IsSelected)
                .Select(i => new {i.Value, i.IsSelected})
                .FirstOrDefault();
        if (selectedItem is {IsSelected: true}) {
            _selector = selectedItem.Value;
            IsNextEnabled = true;
        } else {
            IsNextEnabled = false;
        }
    }

    #endregion
}
