/*
 * Backs a loan summary tile: it turns a credit summary response into account cards, a formatted
 * total of outstanding principal and an empty-state flag. Init only wires the tile's detail
 * command to OpenPlans. FillView is the step that sets Title, SummaryItems,
 * TotalOutstandingBalance and ShowEmptyState from a response.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.CreditScores;
using Newtonsoft.Json;
using System;
using Command = Xamarin.Forms.Command;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class MortageAccountTileViewModel : UberTileBaseViewModel, Interfaces.General.ILayoutManagerSupport
    {
        private ICreditScoreApiHandler _creditScoreApiHandler;
        private INavigationService _navigationService;
        private ILayoutManager _layoutManager;

        public Interfaces.Helpers.ILayoutManager LayoutManager => _layoutManager;

        private string _title;

        public string Title
        {
            get => _title;
            set { SetProperty(ref _title, value); }
        }

        private ObservableCollection<MortageAccountItem> _summaryItems;

        public ObservableCollection<MortageAccountItem> SummaryItems
        {
            get => _summaryItems;
            set { SetProperty(ref _summaryItems, value); }
        }

        private string _totalOutstandingBalance;

        public string TotalOutstandingBalance
        {
            get => _totalOutstandingBalance;
            set { SetProperty(ref _totalOutstandingBalance, value); }
        }

        private bool _showEmptyState;

        public bool ShowEmptyState
        {
            get => _showEmptyState;
            set { SetProperty(ref _showEmptyState, value); }
        }

        public MortageAccountTileViewModel(ILayoutManager layoutManager, ICreditScoreApiHandler creditScoreApiHandler, INavigationService navigationService)
        {
            // The constructor stores these three dependencies and never replaces them afterwards.
            _layoutManager = layoutManager;
            _creditScoreApiHandler = creditScoreApiHandler;
            _navigationService = navigationService;
        }

        public sealed override void Init()
        {
            InitCommand();
        }
                
        private void InitCommand()
        {
            TileDetailActionCommand = new Command(OpenPlans);
        }

        private void FillView(UdbExploreCreditSummaryResponse summaryResponse)
        {
            try
            {
                decimal totalOutstandingBalance = 0;

                // The flag is cleared first, so a call that finds loans undoes an earlier empty
                // state.
                ShowEmptyState = false;

                Title = General.Langauge.PlanResources.PlansTitle;

                ObservableCollection<MortageAccountItem> summaryItems = new ObservableCollection<MortageAccountItem>();


                // This return leaves the whole method, so on this path the reassignment after the
                // try block is skipped and the tile keeps the empty collection.
                if (summaryResponse == null || summaryResponse.Loans.IsNullOrEmpty())
                {
                    SummaryItems = summaryItems;
                    ShowEmptyState = true;
                    return;
                }

                foreach (var credit in summaryResponse.Loans)
                {
                    // Loans for which no card is produced are left out of both the list and the
                    // total.
                    MortageAccountItem card = summaryResponse.GetAsObjectMortgageType(credit);
                    if (card != null)
                    {
                        summaryItems.Add(card);

                        // Only mortgage, home-equity and auto-loan balances count toward the
                        // total. For example, a 150000 mortgage plus a 20000 home-equity loan plus
                        // any other card gives a total of 170000.
                        if (credit.ProductTypeGroupClass == CreditTypeLookupType.Mortgage || credit.ProductTypeGroupClass == CreditTypeLookupType.HomeEquity || credit.ProductTypeGroupClass == CreditTypeLookupType.Autoloan) totalOutstandingBalance += credit.PrinBalNow;
                    }
                }

                TotalOutstandingBalance = totalOutstandingBalance.ToMoneyFormattedStringNullSafe();

            }
            catch (Exception)
            {
            }
            // Runs after the loop, or after the empty catch has discarded an exception, and
            // replaces the loop's list with the response's mortgage collection minus items typed
            // Other.
            SummaryItems = new ObservableCollection<MortageAccountItem>(summaryResponse.GetAsMortgageCollection().Where(o => o.MortageAccountType != MortageAccountType.Other));
        }
    }
}
