/*
 * Backs a sheet that lists loan payment amount choices and marks which ones are already selected.
 * OnNavigating takes the selected items and, on the first visit, builds the options from a
 * LoanBorrowingRutModel. Later visits keep the built options and only refresh their IsSelected
 * flags. ApplyQueryAttributes supplies the title and subtitle separately from navigation.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Extensions;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    public sealed partial class AmountSelectorSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        public AmountSelectorSheetViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }

        public string Title { get; set; } = string.Empty;
        public string SubTitle { get; set; } = string.Empty;

        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems
        {
            get;
            set;
        }

        public ObservableRangeCollection<SheetListItemObservableModel> SelectedItems
        {
            private get;
            set;
        }

        public sealed override void Initialize() { }

        /// <summary>
        /// Handles only navigation parameters that carry an ObservableCollection of sheet items and
        /// ignores every other type. IsNavigating stays true while the lists are being rebuilt.
        /// </summary>
        public sealed override async void OnNavigating<TParam>(TParam parameter)
        {
            try
            {
                if (parameter is NavigationParams<ObservableCollection<SheetListItemObservableModel>>)
                {
                    var navigationParam = parameter as NavigationParams<ObservableCollection<SheetListItemObservableModel>>;
                    await base.OnNavigatingAsync(parameter);
                    if (navigationParam != null)
                    {
                        IsNavigating = true;
                        SelectedItems = new ObservableRangeCollection<SheetListItemObservableModel>(navigationParam.ScreenParameter);
                        // Options are built only while SheetItems is null or empty. After that,
                        // each existing option is matched against the selection by Id.
                        if (SheetItems == null || SheetItems.Count == 0)
                        {
                            if (navigationParam.Parameter is LoanBorrowingRutModel borrowingRut)
                            {
                                // Offers the minimum, regular, maximum and custom amounts.
                                // CreateSheetOptions may drop the custom one.
                                CreateSheetOptions(borrowingRut.SelectedBorrowAccount, new List<AmountType>()
                                 {
                                     AmountType.Minimum, AmountType.Regular, AmountType.Maximum, AmountType.Custom
                                 });
                            }
                        }
                        else
                        {
                            SheetItems.ForEach(option => option.IsSelected = SelectedItems.Any(selection => selection.Id == option.Id));
                        }

                        IsNavigating = false;
                    }
                }
            }
            catch (Exception x) { await OnExceptionAsync(x); }
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The Title key must be present, because a missing key makes the dictionary indexer
            // throw. The subtitle is optional and defaults to empty.
            Title = query[JalvitorClientConstants.ViewModelParamsKeys.Title];
            SubTitle = query.TryGetValue(JalvitorClientConstants.ViewModelParamsKeys.Subtitle, out var subtitle) ? subtitle : string.Empty;
            MainThread.BeginInvokeOnMainThread(Initialize);
        }

        private void CreateSheetOptions(BorrowAccountData borrowAccount, List<AmountType> options)
        {
            try
            {
                // A null setting counts as false, so Custom is removed unless the setting is
                // explicitly true. The list passed in is modified in place.
                if (ApplicationData.ReadCLSettings().ShowLoanPaymentCustomAmounts.GetValueOrDefault() is false)
                {
                    options.Remove(AmountType.Custom);
                }

                // Every option's title replaces the word "value" with the same amount: principal
                // plus fees plus interest minus escrow. For example, 1000 + 20 + 30 − 50 gives
                // 1000. Ids are the enum names, which is how selections are matched.
                var sheetItems = options.Select(amountType =>
                                        new SheetListItemObservableModel
                                        {
                                            Title = amountType.GetDisplayName().Replace("value", ((borrowAccount.CurrentPrincipalBalance + borrowAccount.CurrentFees + borrowAccount.CurrentInterestBalance) - borrowAccount.CurrentEscrowBalance).
                                                                                                             ToCurrencyFormat()),
                                            Id = amountType.ToString(),
                                            IsSelected = SelectedItems.Any(selection => selection.Id == amountType.ToString()),
                                        })
                                        .ToList();

                // Replaces the whole collection instead of editing it, so later navigations take
                // the IsSelected refresh path.
                SheetItems = new ObservableRangeCollection<SheetListItemObservableModel>(sheetItems);
            }
            catch (Exception x) { OnExceptionAsync(x); }
        }
    }
}
