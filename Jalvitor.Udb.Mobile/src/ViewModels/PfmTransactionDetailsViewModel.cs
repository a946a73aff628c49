/*
 * Shows the selected transactions passed in and lets the user send all of them to the category
 * picker at once. OnNavigating copies the title, current category, dispute visibility and
 * transaction list from TransactionNavigationParameters. OnNavigatingBack applies a returned
 * transaction's category to the matching list entry. CategorySelectedCommand shortens each
 * description and opens the category page in all-transaction mode. GoBackCommand returns to the
 * spending route with any stored return parameters serialized into the query string.
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.ResourceStrings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class PfmTransactionDetailsViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private bool _isBusy;
        private TransactionCategory _selectedCategory;
        private bool _disputeTransactionIsVisible;
        private TransactionNavigationParameters _parameters;
        private TransactionReturnParameters _returnParameters;

        public ICommand CategorySelectedCommand { set; get; }
        public ICommand GoBackCommand { set; get; }
        /// <summary>
        /// Holds the same collection instance as the navigation parameters, so description changes
        /// made by PopulateData also show up in that list.
        /// </summary>
        public ObservableCollection<TransactionDetail> Transactions { set; get; }
        public bool IsBusy 
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                RaisePropertyChanged();
            }
        }

        public TransactionCategory SelectedCategory
        {
            get => _selectedCategory;
            set
            {
                _selectedCategory = value;
                RaisePropertyChanged();
            }
        }

        public bool DisputeTransactionIsVisible
        {
            get => _disputeTransactionIsVisible;
            set
            {
                _disputeTransactionIsVisible = value;
                RaisePropertyChanged();
            }
        }

        public TransactionNavigationParameters Parameters
        {
            get => _parameters;
            set
            {
                _parameters = value;
                RaisePropertyChanged();
            }
        }

        public TransactionReturnParameters ReturnParameters
        {
            get => _returnParameters;
            set
            {
                _returnParameters = value;
                RaisePropertyChanged();
            }
        }

        public PfmTransactionDetailsViewModel(
            INavigationService navigationService,
            INightlyMaintenanceService nightlyMaintenanceService) : base(nightlyMaintenanceService, navigationService)
        {
            _navigationService = navigationService;
        }

        public override sealed void OnNavigating<TParam>(TParam parameter)
        {
            // A parameter of another type leaves Parameters null; the null-conditional reads then
            // clear Title and SelectedCategory, and Transactions keeps its previous value.
            Parameters = parameter as TransactionNavigationParameters;
            Title = Parameters?.Title;
            SelectedCategory = Parameters?.Category;
            // The dispute option is shown only when the page type passed in equals
            // AppSettings.PageType.
            DisputeTransactionIsVisible = Parameters?.Type == AppSettings.PageType;
            if (Parameters != null)
            {
                Transactions = Parameters.PfmNavigationTransaction.SelectedTransactions;
            }
        }

        public override sealed void OnNavigatingBack<TParam>(TParam parameter)
        {
            ReturnParameters = parameter as TransactionReturnParameters;
            // ReturnParameters is stored on every return, but only a return carrying a Transaction
            // changes the list: the entry with the same Id takes the returned Category.
            if (ReturnParameters != null && ReturnParameters.Transaction != null)
            {
                Parameters.PfmNavigationTransaction.SelectedTransactions.FirstOrDefault(t => t.Id.Equals(ReturnParameters.Transaction.Id)).Category =
                    ReturnParameters.Transaction.Category;
            }
        }

        public override sealed void InitializeCommands()
        {
            CategorySelectedCommand = new Command<TransactionDetail>(async (parameter) => await SelectCategory(parameter));
            // The return value is the serialized ReturnParameters; when none is stored, the key is
            // appended with nothing after the equals sign.
            GoBackCommand = new Command(async () => await _navigationService.NavigateBackToAsync($"{AppSettings.IndexSpendingPageRoute}?{ParameterKeys.ReturnParamKey}={(ReturnParameters != null ? UDBHelper.SerializeData(ReturnParameters) : null)}"));
        }

        private void PopulateData()
        {
            foreach (TransactionDetail transaction in Transactions)
            {
                // Example: "ABC-coffee shop" becomes "COFFEE SHOP". Only the second
                // hyphen-separated part is kept, so "A-B-C" becomes "B", and null descriptions or
                // ones without a hyphen stay as they are.
                string[] descriptionParts = transaction.Description?.Split('-');
                if (descriptionParts != null && descriptionParts.Length > 1)
                {
                    transaction.Description = descriptionParts[1].ToUpper();
                }
            }
        }

        /// <summary>
        /// Every transaction in Transactions is passed to the category page, with the current
        /// category's id preselected.
        /// </summary>
        private async Task SelectCategory(TransactionDetail categorySelected)
        {
            try
            {
                PopulateData();

                TransactionDetailNavigationParameters parameters = new TransactionDetailNavigationParameters()
                {
                    SelectedCategoryId = (int)SelectedCategory?.Id,
                    IsAllTransaction = true,
                    AllTransaction = Transactions
                };

                await _navigationService.NavigateToAsync($"{AppSettings.CategoryViewPageRoute}", parameters);
            }
            catch (Exception e)
            {
                // Errors are logged without awaiting and are never shown to the user.
                _ = SPCAPP.Common.SPCLogger.LogErrorAsync(this.GetType().Namespace, "PfmTransactionDetailsViewModel", $"Error#94.{e}");
            }
        }
    }
}
