using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Models.DirectDeposit;
using Newtonsoft.Json;

// The calls the direct deposit's account selection (DirectDepositAccountSelectionViewModel) makes
// in forms the interfaces did not hold: its commands made with their event, the loading indicator
// shown, the screens it goes on to by their types, and the split deposit's values the flow keeps.

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>When a command runs: as it is tapped.</summary>
    public enum ExecuteEvent
    {
        BEGIN_EVENT
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>Commands made with the event they run on (each runs as it is tapped).</summary>
    public partial interface ICommandManager
    {
        System.Windows.Input.ICommand CreateCommandWithParameter(Action<object> execute, ExecuteEvent executeEvent) => CreateCommand(execute);
        System.Windows.Input.ICommand CreateCommandWithParameter(Func<object, Task> execute, ExecuteEvent executeEvent) => CreateCommand(execute);
        System.Windows.Input.ICommand CreateCommand(Action execute, ExecuteEvent executeEvent) => CreateCommand(execute);
        System.Windows.Input.ICommand CreateCommand(Func<Task> execute, ExecuteEvent executeEvent) => CreateCommand(execute);
    }

    /// <summary>
    /// The split direct deposit's values the flow keeps on the device under their names: where it
    /// came from, the page and deposit type picked, the income source, its accounts and the shares
    /// (DirectDepositList, as JSON), and the account a schedule goes to.
    /// </summary>
    public partial interface ILocalStorageKeyHandler
    {
        private string Text(string name) => Services.General.Preferences.Get(GetKey(name) + "_text", null);
        private void Text(string name, string value) => Services.General.Preferences.Set(GetKey(name) + "_text", value);

        bool IsFromEasyDd { get => bool.TryParse(Text(nameof(IsFromEasyDd)), out var value) && value; set => Text(nameof(IsFromEasyDd), value.ToString()); }
        bool IsFromDepositType { get => bool.TryParse(Text(nameof(IsFromDepositType)), out var value) && value; set => Text(nameof(IsFromDepositType), value.ToString()); }
        int SelectedPage { get => int.TryParse(Text(nameof(SelectedPage)), out var value) ? value : 0; set => Text(nameof(SelectedPage), value.ToString()); }
        string TypeSelected { get => Text(nameof(TypeSelected)); set => Text(nameof(TypeSelected), value); }
        string IncomeSourceUUID { get => Text(nameof(IncomeSourceUUID)); set => Text(nameof(IncomeSourceUUID), value); }
        string IncomeSourceRemainingAmount { get => Text(nameof(IncomeSourceRemainingAmount)); set => Text(nameof(IncomeSourceRemainingAmount), value); }
        IEnumerable<AccountChoice> IncomeSourceSelectedAccounts
        {
            get => JsonConvert.DeserializeObject<List<AccountChoice>>(Text(nameof(IncomeSourceSelectedAccounts)) ?? "[]");
            set => Text(nameof(IncomeSourceSelectedAccounts), JsonConvert.SerializeObject(value));
        }
        string DirectDepositList { get => Text(nameof(DirectDepositList)); set => Text(nameof(DirectDepositList), value); }
        string SplitAmount { get => Text(nameof(SplitAmount)); set => Text(nameof(SplitAmount), value); }
        string PageName { get => Text(nameof(PageName)); set => Text(nameof(PageName), value); }
        string Reference { get => Text(nameof(Reference)); set => Text(nameof(Reference), value); }
        string UUID { get => Text(nameof(UUID)); set => Text(nameof(UUID), value); }
        string AmountSelect { get => Text(nameof(AmountSelect)); set => Text(nameof(AmountSelect), value); }
        string InActiveDate { get => Text(nameof(InActiveDate)); set => Text(nameof(InActiveDate), value); }
        string FrequencyAnswer { get => Text(nameof(FrequencyAnswer)); set => Text(nameof(FrequencyAnswer), value); }
        string SelectedScheduleAccountUUID { get => Text(nameof(SelectedScheduleAccountUUID)); set => Text(nameof(SelectedScheduleAccountUUID), value); }
        string SelectedScheduleAccountId { get => Text(nameof(SelectedScheduleAccountId)); set => Text(nameof(SelectedScheduleAccountId), value); }
        string AccountName { get => Text(nameof(AccountName)); set => Text(nameof(AccountName), value); }
        string ExtAccountName { get => Text(nameof(ExtAccountName)); set => Text(nameof(ExtAccountName), value); }
        string AccountNumber { get => Text(nameof(AccountNumber)); set => Text(nameof(AccountNumber), value); }
        bool IsExternal { get => bool.TryParse(Text(nameof(IsExternal)), out var value) && value; set => Text(nameof(IsExternal), value.ToString()); }
        bool IsPrimary { get => bool.TryParse(Text(nameof(IsPrimary)), out var value) && value; set => Text(nameof(IsPrimary), value.ToString()); }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The split deposit's target switch created (the switch's create call, with its shares: the
    /// back end keeps them on the switch the target names), updated, and its income source updated
    /// (no service or route of the back end takes these, so they are refused).
    /// </summary>
    public partial interface IDirectDepositServiceApiHandler
    {
        async Task<DirectDepositResponse<IncomeSourceDetails>> CreateTargetSwitch(CreateTargetSwitch targetSwitch)
            => await CreateTargetSwitchAsync(targetSwitch) is SwitchDetails created
                ? new DirectDepositResponse<IncomeSourceDetails> { IsSucceeded = true, Result = new IncomeSourceDetails { IncomeSourceName = created.Name } }
                : new DirectDepositResponse<IncomeSourceDetails>();
        Task<DirectDepositResponse<IncomeSourceDetails>> UpdateTargetSwitch(CreateTargetSwitch targetSwitch) => throw new NotSupportedException(nameof(UpdateTargetSwitch));
        Task<DirectDepositResponse<IncomeSourceDetails>> UpdateIncSource(string incomeSourceUuid, CreateTargetSwitch targetSwitch) => throw new NotSupportedException(nameof(UpdateIncSource));
    }

    /// <summary>An account made the one cashback goes to: no service or route of the back end takes it, so it is refused.</summary>
    public partial interface IAccountApiHandler
    {
        Task OverrideAccountCashback(Jalvitor.Udb.Models.Accounts.OverrideCashbackAccountRequest request) => throw new NotSupportedException(nameof(OverrideAccountCashback));
    }
}

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>The account cashback goes to instead (its id) and whether it does.</summary>
    public sealed class OverrideCashbackAccountRequest
    {
        public string AccountId { get; set; }
        public bool OverrideCashbackAccount { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>The loading indicator shown (Show).</summary>
    public partial interface ILoadingService
    {
        Task ShowLoadingIndicator() => Show();
    }

    /// <summary>
    /// The connectivity alert hidden (no compiled screen shows one, so there is none to hide), a
    /// call's answer handled (handed back as it is), and a toast shown for its seconds.
    /// </summary>
    public partial interface IDialogService
    {
        void HideConnectivityAlert() { }
        DirectDepositResponse<T> HandleActionResult<T>(DirectDepositResponse<T> result) => result;
        Task ShowToast(string message, int seconds) => ShowToast(message);
    }

    /// <summary>
    /// A screen opened by its type: the route of the view's name, with the view model of the
    /// mapping, handed the parameters as its query; and whether the last screen opened came from
    /// the direct deposit set-up.
    /// </summary>
    public partial interface INavigationService
    {
        private static bool _wasFromDirectDeposit;
        bool WasFromDirectDeposit { get => _wasFromDirectDeposit; set => _wasFromDirectDeposit = value; }
        Task GoToAsync<TView>() => Push(typeof(TView).Name, new Dictionary<string, object>());
        Task GoToAsync<TView, TViewModel>(params (string Key, object Value)[] parameters)
            => Push(typeof(TView).Name, parameters.ToDictionary(p => p.Key, p => p.Value));
    }
}
