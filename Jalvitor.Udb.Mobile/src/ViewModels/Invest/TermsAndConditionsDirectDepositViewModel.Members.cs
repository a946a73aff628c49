using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DirectDeposit;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest;

/// <summary>
/// The direct deposit terms' works (the method the entry point hands in), the texts and the loads of the
/// income sources and deposits the terms are agreed for.
/// </summary>
public sealed partial class TermsAndConditionsDirectDepositViewModel
{
    public const string ReplaceDeposit = nameof(ReplaceDeposit);
    public const string NewSwitch = nameof(NewSwitch);
    public const string UpdateDirectDeposit = nameof(UpdateDirectDeposit);
    public const string InvestHome = nameof(InvestHome);
    public const string MyMoneyMapHome = nameof(MyMoneyMapHome);

    private string _work;
    private bool _isNewProcess;

    /// <summary>The work the terms are agreed for (<see cref="ReplaceDeposit"/>, <see cref="NewSwitch"/>, ...).</summary>
    public string Work
    {
        get => _work;
        set => SetProperty(ref _work, value);
    }

    public bool IsNewProcess
    {
        get => _isNewProcess;
        set => SetProperty(ref _isNewProcess, value);
    }

    protected override void InitializeText()
    {
        HeaderTitle = _resourceManager.GetResourceValue(AppStrings.DirectDepositTermsHeaderTitle);
        Info2 = _resourceManager.GetResourceValue(AppStrings.DirectDepositTermsInfo2);
        Info4 = _resourceManager.GetResourceValue(AppStrings.DirectDepositTermsInfo4);
        Info6 = _resourceManager.GetResourceValue(AppStrings.DirectDepositTermsInfo6);
        Info8 = _resourceManager.GetResourceValue(AppStrings.DirectDepositTermsInfo8);
        Info15 = _resourceManager.GetResourceValue(AppStrings.DirectDepositTermsInfo15);
        Info17 = _resourceManager.GetResourceValue(AppStrings.DirectDepositTermsInfo17);
        BrandName = _resourceManager.GetResourceValue(AppStrings.DirectDepositTermsBrandName);
        BrandPhoneNumber = Constants.OrbisPhoneNumber;
    }

    /// <summary>
    /// The user's income sources (the switches) with the deposit accounts each pays into; the newest switch's
    /// details are the ones the terms go on with. From the direct deposit page the switch the service keeps
    /// is read first. A failed read opens the failure page for the work.
    /// </summary>
    private async void GetIncomeSources(bool fromDirectDeposit = false)
    {
        try
        {
            var summaries = (await _directDepositServiceApiHandler.GetSwitchesSummary())?.ToList();
            if (summaries is null)
            {
                GoToFailurePage(Work);
                return;
            }

            Count = summaries.Count;
            _switchDetails = (fromDirectDeposit ? _directDepositServiceApiHandler.GetSwitchDetails() : null)
                ?? (summaries.Count > 0 ? await _directDepositServiceApiHandler.GetSwitchDetails(summaries.Last().Index) : null);
            SetDeposits(summaries);
            _loadingService.HideLoading();
        }
        catch (Exception)
        {
            GoToFailurePage(Work);
        }
    }

    /// <summary>
    /// A deposit into the same account: the income source is searched by the switch the service keeps (its
    /// name), and the first source found is the one the terms are for.
    /// </summary>
    private async void GetDepSearch()
    {
        try
        {
            _switchDetails = _directDepositServiceApiHandler.GetSwitchDetails();
            var search = await _directDepositServiceApiHandler.SearchIncomeSourceAsync(_switchDetails?.Name ?? string.Empty, default);
            var source = search?.searchResults?.targetSearchResults?.FirstOrDefault();
            if (source is null)
            {
                GoToFailurePage(Work);
                return;
            }

            IncomeSourceDetails = new Jalvitor.Udb.Mobile.Models.DirectDeposit.IncomeSourceDetails { IncomeSourceName = source.Name, SourceType = source.Type };
            SetDeposits((await _directDepositServiceApiHandler.GetSwitchesSummary())?.ToList() ?? new List<SwitchSummary>());
            _loadingService.HideLoading();
        }
        catch (Exception)
        {
            GoToFailurePage(Work);
        }
    }

    /// <summary>
    /// The accounts the income sources deposit into, each under its bank's code (the switch's routing number).
    /// </summary>
    private void SetDeposits(List<SwitchSummary> summaries)
    {
        var bankCode = _switchDetails?.BankRoutingNumber ?? string.Empty;
        var accounts = summaries.SelectMany(summary => summary.Accounts ?? Enumerable.Empty<SwitchSummaryDepositAccount>())
            .Where(account => !string.IsNullOrEmpty(account.Account)).ToList();
        BankAccountList = accounts.Select(account => new BankAccount { AccountNumber = account.Account, TrackingID = account.Index.ToString(), BankCode = bankCode }).ToList();
        AccountsAndDeposits = new ObservableCollection<AccountSelectionModel>(accounts.Select(account => new AccountSelectionModel
        {
            HeaderText = bankCode,
            Account = new AccountChoice { Index = account.Index, Label = account.Account, AccountNumber = account.Account, BankCode = bankCode, TrackingId = account.Index.ToString() }
        }));
        OnPropertyChanged(nameof(AccountsAndDeposits));
    }
}
