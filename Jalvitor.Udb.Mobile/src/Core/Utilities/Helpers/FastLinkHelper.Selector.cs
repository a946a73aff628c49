/*
 * Builds the account configuration selector. Preload stores the bank and lists the single
 * configuration always, and the double one only when a bank is given. LoadSelectorCards keeps the
 * enabled items as cards, and SingleOrDoubleSelectionAccount flags a double selection from those
 * cards. They run in that order before GetSelectorCip.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models.FastLink;
using Newtonsoft.Json;
using UdbBankInstitution = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

/// <summary>
/// The configuration selector's steps: the bank being linked kept on the device, the two configurations (one
/// account alone, or two), the cards of those that can be chosen, and the customer's identification (CIP):
/// a customer with none done on a bank offering both is sent to the double configuration's card.
/// </summary>
public sealed partial class FastLinkHelper
{
    /// <summary>
    /// Flags kept per CIP status; writing a status again overwrites its earlier value.
    /// </summary>
    private readonly Dictionary<CipStatus, bool> _doubleSelectorCipStatus = new Dictionary<CipStatus, bool>();
    private readonly Dictionary<CipStatus, bool> _doubleSelectorCipTwoStatus = new Dictionary<CipStatus, bool>();

    public Task Preload(UdbBankInstitution bank, LocalStorageKeys localStorageKeys, Selector selector)
    {
        // A null bank is stored as the JSON text "null", replacing any bank stored before.
        Xamarin.Essentials.Preferences.Set(localStorageKeys.BankToLink, JsonConvert.SerializeObject(bank));
        // The double item stays in the list even when it is disabled; LoadSelectorCards drops it.
        selector.AccountSelectorItems = new List<AccountSelectorItem>
        {
            new AccountSelectorItem { Name = Selector.SINGLE_ACCOUNT, IsEnabled = true },
            new AccountSelectorItem { Name = Selector.DOUBLE_ACCOUNT, IsEnabled = bank != null }
        };
        return Task.CompletedTask;
    }

    public void LoadSelectorCards(Selector selector)
        => selector.CardItems = selector.AccountSelectorItems.Where(item => item.IsEnabled).ToList();

    /// <summary>
    /// Reads CardItems, so LoadSelectorCards must run first; with a null bank this is false.
    /// </summary>
    public void SingleOrDoubleSelectionAccount(Selector selector)
        => selector.IsDoubleSelection = selector.CardItems.Any(item => item.Name == Selector.DOUBLE_ACCOUNT);

    public Task<bool> HasCip() => ViewModelLocator.Resolve<ICIFService>().IsCustomer();

    /// <summary>
    /// For example, isCip false with a double selection gives the single account tertiary-id error
    /// key. Every other case gives SINGLE_ACCOUNT.
    /// </summary>
    public string GetSelectorCip(Selector selector, bool isCip)
        => !isCip && selector.IsDoubleSelection ? SCREEN_ERROR.IS_SINGLE_ACCOUNT_TERTIARY_ID : Selector.SINGLE_ACCOUNT;

    /// <summary>
    /// The item name is the resource key for the header and is also used as the value and
    /// automation id.
    /// </summary>
    public IEnumerable<SelectorCardObservableModel> SetListOfSelectorCards(List<AccountSelectorItem> cardItems)
        => cardItems.Select(item => new SelectorCardObservableModel
        {
            Value = item.Name,
            Header = Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(item.Name, Jalvitor.Udb.Mobile.Resources.AppResources.Culture),
            HeaderAutomationId = item.Name,
            IsItemEnabled = item.IsEnabled
        }).ToList();

    public void UpdateDoubleSelectorCipStatus(CipStatus status, bool value) => _doubleSelectorCipStatus[status] = value;

    public void UpdateDoubleSelectorCipTwoStatus(CipStatus status, bool value) => _doubleSelectorCipTwoStatus[status] = value;
}
