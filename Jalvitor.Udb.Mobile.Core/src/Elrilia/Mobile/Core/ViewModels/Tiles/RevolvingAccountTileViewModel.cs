/*
 * Builds the revolving-credit tile from a credit summary response. Init asks the base loader for
 * data and handles each reported response through a Progress callback. Accepted responses go to
 * FillView, which resets the tile to its empty state and then fills SummaryItems, the total and
 * the count text from the response's revolving accounts, split into open and closed groups. After
 * a fill, the layout manager is told not to load data again. The try-again command calls back into
 * the credit score handler.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using ElriliaExploreCreditSummaryResponse = Jalvitor.Udb.Models.CreditScores.UdbExploreCreditSummaryResponse;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class RevolvingAccountTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        /// <summary>
        /// Only stores the injected services; no data is fetched until Init runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RevolvingAccountTileViewModel(
            ILayoutManager layoutManager,
            ICreditScoreApiHandler creditScoreApiHandler,
            INavigationService navigationService
            )
        {
            _creditScoreApiHandler = creditScoreApiHandler;
            _navigationService = navigationService;
            _layoutManager = layoutManager;
        }

        private ICreditScoreApiHandler _creditScoreApiHandler;
        private INavigationService _navigationService;
        private ILayoutManager _layoutManager;

        private string _title;

        private string _totalCurrentBalance;

        private bool _showEmptyState;

        private ObservableCollection<RevolvingAccountItem> _summaryItems;


        /// <summary>
        /// Init reaches the manager through this property with a null check, so a null manager only
        /// skips the stop-loading call.
        /// </summary>
        public ILayoutManager LayoutManager => _layoutManager;

        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                OnPropertyChanged();
            }
        }

        public bool ShowEmptyState
        {
            get => _showEmptyState;
            set
            {
                _showEmptyState = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<RevolvingAccountItem> SummaryItems
        {
            get => _summaryItems;
            set
            {
                _summaryItems = value;
                OnPropertyChanged();
            }
        }

        public string TotalCurrentBalance
        {
            get => _totalCurrentBalance;
            set
            {
                _totalCurrentBalance = value;
                OnPropertyChanged();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void Init()
        {
            // Progress<T> runs its callback on the synchronization context captured when it is
            // constructed, so the property updates below happen on the context Init was called
            // from.
            LoadData
            (
                new Progress<ElriliaExploreCreditSummaryResponse>(summaryResponse =>
                {
                    if (ShowProductData(summaryResponse))
                    {
                        // The status is lowered before comparing, so "Denied" or "EXPIRED" also
                        // match; those pass null to FillView, which then leaves the tile in its
                        // empty state.
                        var accountSummary = (summaryResponse.ApplicationStatus!.ToLower() == "denied" || summaryResponse.ApplicationStatus.ToLower() == "expired") ? null : summaryResponse.Summary;
                        FillView(accountSummary);
                        // Reached only after a fill, so responses that ShowProductData rejects
                        // leave loading enabled.
                        LayoutManager?.SetBuilderShouldLoadData(false);
                    }
                })
            );

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitCommand()
        {
            // The command ignores its parameter and only asks the handler to retry the
            // revolving-account request.
            NoProductTryAgainCommand = new Command(async x => await _creditScoreApiHandler.TryAgainRevolvingAccountDetailsAsync());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillView(ElriliaExploreCreditSummaryResponse? summaryResponse)
        {
            // Display state is reset first so each fill starts from an empty list; the tile stays
            // in its empty state unless a branch below clears ShowEmptyState.
            ShowEmptyState = true;
            ShowPlaceholderItems = false;
            Title = Translations.TILE_REVOLVING_ACCOUNTS;
            SummaryItems = new ObservableCollection<RevolvingAccountItem>();

            // All four checks must pass: a summary exists, the revolvers URL is neither blank nor
            // the NO_URL_PROVIDED text, a revolver list exists, and at least one account is not
            // PaidClosed.
            if (summaryResponse is not null &&
                !(summaryResponse.CreditLineRevolversUrl.IsNullOrWhiteSpace() || summaryResponse.CreditLineRevolversUrl == Translations.NO_URL_PROVIDED) &&
                summaryResponse.Revolvers is not null &&
                summaryResponse.Revolvers.Any(x => !x.PaidClosed))
            {         
                // Paid-and-closed accounts are dropped from both groups.
                var revolvers = summaryResponse.Revolvers.Where(x => !x.PaidClosed);
                // An account with null Comments counts as open whatever its Status is. Otherwise
                // it is open only if no comment code is in CloseRevolvingAccountStatuses.All and
                // Status is not "closed" in any letter case. This query is deferred and re-runs on
                // each Any, Where and Select below.
                var openRevolvers = revolvers.Where(x =>x.Comments is null || (!x.Comments.Any(c => CloseRevolvingAccountStatuses.All.Contains(c.Code)) && x.Status.ToLower() != "closed"));
                // This is the exact complement of the open filter, so every remaining account
                // lands in exactly one group; it is materialised once with ToList.
                var closedRevolvers = revolvers.Where(x => x.Comments is not null && (x.Comments.Any(c => CloseRevolvingAccountStatuses.All.Contains(c.Code)) || x.Status.ToLower() == "closed" )).ToList();

                decimal totalBalance;
                if (openRevolvers is not null && openRevolvers.Any())
                {
                    // Accounts without a balance are skipped in the total and listed below with a
                    // zero amount.
                    totalBalance = openRevolvers.Where(r => r.AccountBalance is not null).Sum(r => r.AccountBalance.Amount);
                    TotalCurrentBalance = totalBalance.ToCustomCurrency();
                    ShowCreditCountText = true;
                    // The count shown comes from the response's OpenCreditLineRevolversCount, not
                    // from the number of items listed.
                    CreditCardCountText = Translations.N_TOTAL_X_CREDIT_ACCOUNTS.Format(summaryResponse.OpenCreditLineRevolversCount, TotalCurrentBalance);
                    ShowEmptyState = false;
                    SummaryItems.AddRange
                    (
                        openRevolvers.Select(x => new RevolvingAccountItem
                        {
                            Id = x.Id,
                            Amount = (x.AccountBalance?.Amount ?? 0m).ToCustomCurrency(),
                            Number = x.AccountNumber,
                            Name = $"{x.AccountDetails.Field1} {x.AccountDetails.Field3} {x.AccountDetails.Field2}",
                            Closed = x.Comments is not null && (x.Comments.Any(c => CloseRevolvingAccountStatuses.All.Contains(c.Code)) || x.Status.ToLower() == "closed"),
                            CSSStyle = getTag(x),
                            IsFromRevolverAccount = true,
                            BackgroundCSS = getTagBackground(x),
                            TagIcon = getIcon(x),
                        })
                    );
                }

                if (closedRevolvers is not null && closedRevolvers.Any())
                {
                    // When both groups have accounts, this block runs second and overwrites the
                    // total and count text with the closed group's values, while the list holds
                    // the open items followed by the closed ones. For example, open balances of
                    // 100 and 200 plus one closed balance of 50 end with TotalCurrentBalance
                    // formatted from 50.
                    totalBalance = closedRevolvers.Where(r => r.AccountBalance is not null).Sum(r => r.AccountBalance.Amount);
                    TotalCurrentBalance = totalBalance.ToCustomCurrency();
                    ShowCreditCountText = true;
                    // The count here comes from ClosedCreditLineRevolversCount in the response.
                    CreditCardCountText = Translations.N_TOTAL_X_CREDIT_ACCOUNTS.Format(summaryResponse.ClosedCreditLineRevolversCount, TotalCurrentBalance);

                    ShowEmptyState = false;
                    SummaryItems.AddRange
                    (
                        closedRevolvers.Select(x => new RevolvingAccountItem
                        {
                            Id = x.Id,
                            Amount = (x.AccountBalance?.Amount ?? 0m).ToCustomCurrency(),
                            Number = x.AccountNumber,
                            Name = $"{x.AccountDetails.Field1} {x.AccountDetails.Field3} {x.AccountDetails.Field2}",
                            Closed = x.Comments is not null && (x.Comments.Any(c => CloseRevolvingAccountStatuses.All.Contains(c.Code)) || x.Status.ToLower() == "closed"),
                            CSSStyle = getTag(x),
                            IsFromRevolverAccount = true,
                            BackgroundCSS = getTagBackground(x),
                            TagIcon = getIcon(x),
                        })
                    );
                }          
            }
        }
    }
}
