/*
 * Backs the spending categories tile: it turns a PFM spending transactions response into category
 * models, keeps positive, non-transfer categories with a percentage share, and exposes the first
 * three for display alongside the full filtered list. FillCategoriesTile stores the unfiltered
 * list in spendCategories and passes the filtered subset to FillSpendCategoriesData, which
 * computes shares and fills both collections. The tap command reads that stored list, so a
 * response must be processed before a tap. The command also rebuilds
 * SpendingHelper.ChartedCategories from the entries whose name matches the tapped one.
 * InitializeCommands must be called before the command is bound.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;
using Xamarin.Forms;
using SpendingHelper = Jalvitor.Udb.Mobile.Core.Models.Plan.Spending.SpendingHelper;
using Extensions = Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.Common;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class SpendingCategoriesTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        private readonly ILayoutManager _layoutManager;
        private readonly IPlanSpendingApiHandler _planSpendingApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
         
        /// <summary>
        /// Full category list from the last FillCategoriesTile call, taken before the amount and
        /// transfer filters; the tap handler reads it, so it stays null until a response with
        /// TransactionData has been processed.
        /// </summary>
        List<SpendingCategoriesModel> spendCategories;

        bool _hasAccountActivity = false;
        string _footerText;
        string _footerIcon;

        public bool ExpandCollapsedStatus;
        
        public Command<object> CategoriesTapCommand
        {
            get;
            set;
        }
        
        public string FooterIcon
        {
            get => _footerIcon;
            set { SetProperty(ref _footerIcon, value); }
        }

        public bool HasAccountActivity
        {
            set { SetProperty(ref _hasAccountActivity, value); }            
        }

        public string FooterText
        {
            get => _footerText;
            set { SetProperty(ref _footerText, value); }
        }

        /// <summary>
        /// Holds at most the first three filtered entries, in response order rather than sorted by
        /// amount.
        /// </summary>
        ObservableCollection<SpendingCategoriesModel> _spendedCategoriesData = new ObservableCollection<SpendingCategoriesModel>();
        public ObservableCollection<SpendingCategoriesModel> SpendedCategoriesData 
        {
            get => _spendedCategoriesData;
            set { SetProperty(ref _spendedCategoriesData, value); }
        }

        /// <summary>
        /// Holds every filtered entry with its percentage; the tap handler clears IsChecked on each
        /// of these.
        /// </summary>
        ObservableCollection<SpendingCategoriesModel> _allSpendedCategories = new ObservableCollection<SpendingCategoriesModel>();
        public ObservableCollection<SpendingCategoriesModel> AllSpendedCategories
        {
            set { SetProperty(ref _allSpendedCategories, value); }
        }

        public ILayoutManager LayoutManager => _layoutManager;

        public SpendingCategoriesTileViewModel(ILayoutManager layoutManager,
            IPlanSpendingApiHandler planSpendingApiHandler,
            IResourceManager resourceManager,
            ILocalStorageManager localStorageManager,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ILocalCacheHelper localCacheHelper
            )
            : base(layoutManager)
        {
            _resourceManager = resourceManager ?? throw new ArgumentNullException(nameof(resourceManager));
            _layoutManager = layoutManager ?? throw new ArgumentNullException(nameof(layoutManager));
            _planSpendingApiHandler = planSpendingApiHandler ?? throw new ArgumentNullException(nameof(planSpendingApiHandler));
            _localStorageManager = localStorageManager ?? throw new ArgumentNullException(nameof(localStorageManager));
            _localStorageKeyHandler = localStorageKeyHandler ?? throw new ArgumentNullException(nameof(localStorageKeyHandler));
            _localCacheHelper = localCacheHelper ?? throw new ArgumentNullException(nameof(localCacheHelper));
        }


        /// <summary>
        /// CategoriesTapCommand stays null until this runs, so it must be called before the view
        /// binds to it.
        /// </summary>
        public void InitializeCommands()
        {
            CategoriesTapCommand = new Command<object>(CategoriesTappedGestureCommandMethod);
        }

        public sealed override void Init()
        {
            
        }

        void CategoriesTappedGestureCommandMethod(object obj)
        {
            // Taps carrying anything other than a SpendingCategoriesModel are ignored.
            if (obj is SpendingCategoriesModel)
            {
                SpendingCategoriesModel spend = (SpendingCategoriesModel)obj;

                SpendingCategoriesModel s = spend;

                foreach (SpendingCategoriesModel item in _allSpendedCategories)
                {
                    item.IsChecked = false;
                }

                SpendingHelper.NavigationEvent.ItemTappedProperty = s;

                var chartedData = spendCategories;
                // Matches Text case-insensitively through ToLower against the unfiltered list, so
                // zero-amount or transfer entries sharing the tapped name are included; two null
                // names also match.
                chartedData = chartedData.Where(x => x.Text?.ToLower() == s.Text?.ToLower()).ToList();
                // Clearing first leaves ChartedCategories holding only the codes for the tapped
                // name after each tap.
                SpendingHelper.ChartedCategories.Clear();
                chartedData.ForEach(x => SpendingHelper.ChartedCategories.Add(new FilterCategory
                {
                    CategoryCode = x.Code,
                    CategoryName = x.Text
                }));
            }
        }

        void FillSpendCategoriesData(List<SpendingCategoriesModel> spendCategories)
        {
            // Convert.ToInt32 rounds the decimal sum to the nearest integer, ties to even; e.g.
            // 150.4 + 49.6 gives 200, and an item of 50 then gets 25. An empty list never reaches
            // the division, but a nonempty list whose sum rounds to 0 throws
            // DivideByZeroException.
            int total = Convert.ToInt32(spendCategories.Sum(x => x.TotalAmount));
            var newCats = new ObservableCollection<SpendingCategoriesModel>(spendCategories)
                .Select(x => {
                    decimal amount = Convert.ToDecimal(x.TotalAmount);
                    decimal perv = Convert.ToDecimal((amount * 100) / total);
                    // The share is made absolute and rounded to a whole number with banker's
                    // rounding, so 12.5 becomes 12, before formatting.
                    string perc = SpendingHelper.GetFormattedPercentage(Decimal.Round(Math.Abs(perv)));

                
                    x.Percentage = $"{perc}";
                    x.IsShowPercentage = true;
                    return x;
                }).Where(x => !string.IsNullOrWhiteSpace(x.Text) && x.TotalAmount > 0)
                .ToList();
            // Shares are computed before the blank-Text filter, so dropped entries still count in
            // the total. The backing fields are assigned directly, bypassing SetProperty, so no
            // change notification is raised here.
            _spendedCategoriesData = new ObservableCollection<SpendingCategoriesModel>(newCats.Take(3));
            _allSpendedCategories = new ObservableCollection<SpendingCategoriesModel>(newCats);
        }

        void FillCategoriesTile(Jalvitor.Udb.Models.AccountAggregation.PFM.PfmSpendingTransactionsResponse pfmSpendingTransactionsResponse)
        {
            // A null response or null TransactionData leaves spendCategories and both display
            // lists unchanged.
            if (pfmSpendingTransactionsResponse?.TransactionData != null)
            {
                // Time takes only the first split's amount while TotalAmount sums all splits, so
                // the two differ for entries with several splits.
                var transaction = pfmSpendingTransactionsResponse.TransactionData.Select(x => new SpendingCategoriesModel
                {
                    Text = x.Name,
                    Time = x.CategorySplit.FirstOrDefault().Amount.Amount.ToString(),
                    Icon = x.IconUrl,
                    TotalAmount = (decimal)x.CategorySplit.Sum(z => z.Amount.Amount),
                    Code = x.Code
                }).ToList();
                spendCategories = transaction;

                // Entries with no Code, a total of 0 or less, or a Code of "transfer" in any
                // casing are kept out of the tile but stay in spendCategories.
                FillSpendCategoriesData(transaction.Where(x => x.TotalAmount > 0 && (x.Code != null && x.Code.ToLower() != "transfer")).ToList());
            }
        }
        
        void NoTransactionsFlow()
        {
            // Only the footer text is set from the resource key; FooterIcon is left as it was.
            FooterText =  $"{this._resourceManager.GetString("PlanKeys.Spending.viewall.Text")}";
        }
    }
}
