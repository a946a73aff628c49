/*
 * Builds the recurrence choices for a payment sheet and keeps the caller's current choice ticked.
 * On the first navigation the option list is picked from the parameter. A LoanBorrowingRutModel is
 * sorted by its transfer's LoanRutType into loan payment, borrow payment or loan sweep lists. A
 * plain Transfer from a borrow account to a deposit account gets the full borrow list.
 * CreateOptions turns the chosen LoanPaymentFrequency values into rows in the order given, later
 * navigations only refresh the ticks, and ApplyQueryAttributes sets the title and subtitle.
 */
using System;
using Jalvitor.Udb.Models.Extensions;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Transfers.Enums;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Jalvitor.Udb.Models.Enums;
using System.Text.RegularExpressions;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    /// <summary>
    /// Recurrence sheet whose choices depend on the kind of transfer: a loan payment, a borrow
    /// payment, a loan sweep, or a borrow-to-deposit transfer.
    /// </summary>
    public sealed partial class SelectFrequencySheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        /// <summary>
        /// Only the navigation service is passed on to the base class.
        /// </summary>
        public SelectFrequencySheetViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }

        /// <summary>
        /// Set by ApplyQueryAttributes from the required title key.
        /// </summary>
        public string Title { get; set; } = string.Empty;
        /// <summary>
        /// Falls back to empty when the query has no subtitle.
        /// </summary>
        public string SubTitle { get; set; } = string.Empty;

        /// <summary>
        /// Filled once by CreateOptions. While it has rows, later navigations do not rebuild it.
        /// </summary>
        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems
        {
            get;
            set;
        }

        /// <summary>
        /// Copy of the incoming selection. CreateOptions and the re-tick step compare row Ids
        /// against it.
        /// </summary>
        public ObservableRangeCollection<SheetListItemObservableModel> SelectedItems
        {
            private get;
            set;
        }
        
        /// <summary>
        /// Does nothing, so the main-thread call queued by ApplyQueryAttributes has no further
        /// effect.
        /// </summary>
        public sealed override void Initialize() { }

        public sealed override async void OnNavigating<TParam>(TParam parameter)
        {
            try
            {
                // Only this parameter type is handled. Any other type leaves the sheet as it is.
                if (parameter is NavigationParams<ObservableCollection<SheetListItemObservableModel>>)
                {
                    var navigationParam = parameter as NavigationParams<ObservableCollection<SheetListItemObservableModel>>;
                    // The base navigation completes before IsNavigating is raised and the
                    // selection is read.
                    await base.OnNavigatingAsync(parameter);
                    if (navigationParam != null)
                    {
                        IsNavigating = true;
                        // The caller's selection is copied, so ticking rows here leaves the
                        // caller's collection unchanged.
                        SelectedItems = new ObservableRangeCollection<SheetListItemObservableModel>(navigationParam.ScreenParameter);
                        // The option list is built only once; after that, navigation only syncs
                        // which items are ticked.
                        if (SheetItems == null || SheetItems.Count == 0)
                        {

                            // A model with a null Transfer skips the switch and moves on to the
                            // Transfer check below.
                            if (navigationParam.Parameter is LoanBorrowingRutModel loanBorrowingRutModel && loanBorrowingRutModel.Transfer != null)
                            {
                                // The switch is on LoanRutType. A borrow payment arrives with
                                // LoanRutType None and is recognized by its RutType instead.
                                switch (loanBorrowingRutModel.Transfer.LoanRutType)
                                {
                                    // The inner condition repeats the case value, so in practice
                                    // only LoanModel decides whether options are built.
                                    case RutType.LoanPayment:

                                        // A loan payment also needs LoanModel; without it no
                                        // options are built and the sheet stays empty.
                                        if (loanBorrowingRutModel.Transfer.LoanRutType == RutType.LoanPayment && loanBorrowingRutModel.LoanModel != null)
                                        {
                                            // Loan payments offer a full payoff option first and
                                            // none of the fixed-day pairs.
                                            CreateOptions(new List<LoanPaymentFrequency>()
                                            {
                                            LoanPaymentFrequency.FullPayoffNextAvailableDate,
                                            LoanPaymentFrequency.OneTimeTransaction,
                                            LoanPaymentFrequency.Monthly,
                                            LoanPaymentFrequency.Weekly,
                                            LoanPaymentFrequency.Biweekly
                                            });
                                        }

                                        break;

                                    case RutType.None:

                                        // Borrow payments need BorrowAccount and offer every
                                        // recurrence, including the paired days of the month.
                                        if (loanBorrowingRutModel.Transfer.RutType == RutType.BorrowPayment && loanBorrowingRutModel.BorrowAccount != null)
                                        {
                                            // Twenty-one options: six general choices followed by
                                            // fifteen day pairs, from the 1st and 15th up to the
                                            // 15th and 30th, each pair fifteen days apart.
                                            CreateOptions(new List<LoanPaymentFrequency>()
                                            {
                                            LoanPaymentFrequency.NextAvailableDate,
                                            LoanPaymentFrequency.OneTimeTransaction,
                                            LoanPaymentFrequency.Monthly,
                                            LoanPaymentFrequency.Weekly,
                                            LoanPaymentFrequency.Biweekly,
                                            LoanPaymentFrequency.OnFriday,
                                            LoanPaymentFrequency.On1stAnd15th,
                                            LoanPaymentFrequency.On2ndAnd17th,
                                            LoanPaymentFrequency.On3rdAnd18th,
                                            LoanPaymentFrequency.On4thAnd19th,
                                            LoanPaymentFrequency.On5thAnd20th,
                                            LoanPaymentFrequency.On6thAnd21st,
                                            LoanPaymentFrequency.On7thAnd22nd,
                                            LoanPaymentFrequency.On8thAnd23rd,
                                            LoanPaymentFrequency.On9thAnd24th,
                                            LoanPaymentFrequency.On10thAnd25th,
                                            LoanPaymentFrequency.On11thAnd26th,
                                            LoanPaymentFrequency.On12thAnd27th,
                                            LoanPaymentFrequency.On13thAnd28th,
                                            LoanPaymentFrequency.On14thAnd29th,
                                            LoanPaymentFrequency.On15thAnd30th
                                            });

                                        }

                                        break;

                                    case RutType.LoanSweep:

                                        // Sweeps offer only the next date, monthly, or the 20th or
                                        // 25th. There is no one-time choice.
                                        if (loanBorrowingRutModel.Transfer.LoanRutType == RutType.LoanSweep && loanBorrowingRutModel.BorrowAccount != null)
                                        {
                                            // Like the borrow-payment case, this needs
                                            // BorrowAccount rather than LoanModel.
                                            CreateOptions(new List<LoanPaymentFrequency>()
                                            {
                                            LoanPaymentFrequency.NextAvailableDate,
                                            LoanPaymentFrequency.Monthly,
                                            LoanPaymentFrequency.On20th,
                                            LoanPaymentFrequency.On25th
                                            });

                                        }

                                        // Every case ends in its own break, so no list is ever
                                        // combined with another.
                                        break;
                                }
                            }
                            else if (navigationParam.Parameter is Transfer transfer &&
                                Regex.IsMatch(transfer.FundsTypeText, RegexHelpers.BorrowAccount,
                                RegexOptions.IgnoreCase) &&
                                Regex.IsMatch(transfer.FundsToTypeText, RegexHelpers.DepositAccount,
                                RegexOptions.IgnoreCase))
                            {
                                // Reached only for a Transfer whose source funds text matches the
                                // borrow-account pattern and whose destination text matches the
                                // deposit-account pattern, both ignoring case. It gets the same
                                // twenty-one options as a borrow payment. A null text makes
                                // Regex.IsMatch throw, and the error then goes to the catch below.
                                CreateOptions(new List<LoanPaymentFrequency>()
                                            {
                                            LoanPaymentFrequency.NextAvailableDate,
                                            LoanPaymentFrequency.OneTimeTransaction,
                                            LoanPaymentFrequency.Monthly,
                                            LoanPaymentFrequency.Weekly,
                                            LoanPaymentFrequency.Biweekly,
                                            LoanPaymentFrequency.OnFriday,
                                            LoanPaymentFrequency.On1stAnd15th,
                                            LoanPaymentFrequency.On2ndAnd17th,
                                            LoanPaymentFrequency.On3rdAnd18th,
                                            LoanPaymentFrequency.On4thAnd19th,
                                            LoanPaymentFrequency.On5thAnd20th,
                                            LoanPaymentFrequency.On6thAnd21st,
                                            LoanPaymentFrequency.On7thAnd22nd,
                                            LoanPaymentFrequency.On8thAnd23rd,
                                            LoanPaymentFrequency.On9thAnd24th,
                                            LoanPaymentFrequency.On10thAnd25th,
                                            LoanPaymentFrequency.On11thAnd26th,
                                            LoanPaymentFrequency.On12thAnd27th,
                                            LoanPaymentFrequency.On13thAnd28th,
                                            LoanPaymentFrequency.On14thAnd29th,
                                            LoanPaymentFrequency.On15thAnd30th
                                            });
                            }
                        }
                        else
                        {
                            // A row is ticked when any incoming selection has its Id. For example,
                            // an incoming "Monthly" ticks only the Monthly row.
                            SheetItems.ForEach(option => option.IsSelected = SelectedItems.Any(selection => selection.Id == option.Id));
                        }

                        // Any other LoanRutType value falls through the switch and leaves the
                        // sheet with no options.
                        IsNavigating = false;
                    }
            }
        }
            catch (Exception x) 
            {
                // Errors from the base navigation, the selection copy or option building all end
                // up here.
                await OnExceptionAsync(x); 
            }
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The title key is required, because the indexer throws when it is missing.
            Title = query[JalvitorClientConstants.ViewModelParamsKeys.Title];
            // The subtitle is optional and falls back to empty when absent.
            SubTitle = query.TryGetValue(JalvitorClientConstants.ViewModelParamsKeys.Subtitle, out var subtitle) ? subtitle : string.Empty;
            MainThread.BeginInvokeOnMainThread(Initialize);
        }

        /// <summary>
        /// Builds rows in the order given, and that order is the order shown on the sheet. Each
        /// row's Id is the enum name.
        /// </summary>
        private void CreateOptions(IEnumerable<LoanPaymentFrequency> paymentFrequencies)
        {
            try
            {
                // Rows are collected first and then handed to a new ObservableRangeCollection in a
                // single assignment.
                var _sheetItems = new ObservableCollection<SheetListItemObservableModel>();

                // The order of the given sequence is the order shown, so each caller's list order
                // decides what appears first.
                foreach (var item in paymentFrequencies)
                {
                    // Title is the enum's display name and Id is its name, for example "Monthly".
                    // A row is ticked only when SelectedItems is non-null, non-empty and holds
                    // that Id. Every row uses the same check image, made by formatting
                    // _popupMenuCheckSemiBold with the theme's primary color.
                    _sheetItems.Add(new SheetListItemObservableModel
                    {
                        Title = item.GetDisplayName(),
                        Id = item.ToString(),
                        IsSelected = SelectedItems?.Count > 0 && SelectedItems.Any(selection => selection.Id == item.ToString()),
                        Image = string.Format(_popupMenuCheckSemiBold, ApplicationTheme.PrimaryColor)
                    });
                }

                // An empty frequency list still replaces SheetItems, and leaves it with no rows.
                SheetItems = new ObservableRangeCollection<SheetListItemObservableModel>(_sheetItems);
            }
            catch (Exception x) { OnExceptionAsync(x); }
        }
    }
}
