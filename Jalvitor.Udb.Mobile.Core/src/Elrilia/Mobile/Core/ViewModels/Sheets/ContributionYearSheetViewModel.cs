/*
 * Lists health savings account contribution years in a sheet and, on a tap, sends the chosen
 * year's contribution total back to the page underneath. Shell query attributes deliver three
 * serialized values: the years, the per-year totals, and whether the account holder is over 50.
 * ApplyQueryAttributes deserializes them and builds one labeled row per year, each carrying its
 * matching total. The select command dismisses the sheet, finds the view model of the top page on
 * the main navigation stack, and hands it the row's total. Any failure in that step is shown as a
 * toast.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.FinancialPortal.Client;
using Jalvitor.Elrilia.Login.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Elrilia.Models;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    public sealed class ContributionYearSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        #region Instance Variables
        ObservableCollection<ContributionYearSheetItem> _sheetItems;
        ICommand _ContributionYearSelectedCommand;
        List<TotalContributions> _totalContributions;
        bool _isOlderThan50;
        #endregion

        #region Properties

        public ObservableCollection<ContributionYearSheetItem> SheetItems { get => _sheetItems; set => SetProperty(ref _sheetItems, value); }
        public ICommand ContributionYearSelectedCommand { get => _ContributionYearSelectedCommand; set => SetProperty(ref _ContributionYearSelectedCommand, value); }

        #endregion

        #region Overrides
        public override sealed void InitializeCommands()
        {
            // The command parameter arrives as an object; anything other than a
            // ContributionYearSheetItem is ignored by the handler.
            ContributionYearSelectedCommand = new AsyncCommand<object>(async (parameter) => await ExecuteNavigateToContributionYearOverviewCommandAsync(parameter));

        }

        public void ApplyQueryAttributes(IDictionary<string, string> query) 
        {
            // Each key is read with the dictionary indexer, so a missing key throws
            // KeyNotFoundException before any row is built.
            var contributionYears = query[ParameterNames.HealthSavingsAccountContributionYears].Deserialize<List<ContributionYear>>();
            _totalContributions = query[ParameterNames.HealthSavingsAccountTotalContributions].Deserialize<List<TotalContributions>>();
            _isOlderThan50 = query[ParameterNames.IsAccountholderOlderThan50].Deserialize<bool>();

            CreateSheetOptions(contributionYears, _totalContributions, _isOlderThan50);
        }
        #endregion

        #region Private Methods
        private void CreateSheetOptions(List<ContributionYear> contributionYears, List<TotalContributions> totalContributions, bool isOlderThan50)
        {
            var sheetItems = new ObservableCollection<ContributionYearSheetItem>();

            foreach (var item in contributionYears)
            {
                var lblValue = item.Value;
                string lblDescription = string.Empty;
                int yearDateConversion;
                // The parse result is ignored. A value that is not an integer leaves
                // yearDateConversion at 0, so it falls into case 0 just as "0" does.
                int.TryParse(lblValue, out yearDateConversion);
                // Totals are matched to a year by string equality on the raw value, and the first
                // match wins. A null totals list or no match gives null here, which becomes 0
                // further down.
                var totalContribution = totalContributions?.FirstOrDefault(x => x.ContributionYear == item.Value);

                // For example, "2023" yields "2023 - My contributions in 2023", while "0" or
                // non-numeric text yields "<value> - My entire contribution history".
                switch (yearDateConversion)
                {
                    case 0:
                        lblDescription = lblValue + " - My entire contribution history";
                        break;
                    default:
                        lblDescription = lblValue + " - My contributions in " + yearDateConversion;
                        break;
                }

                var _sheetItem = new ContributionYearSheetItem();
                _sheetItem.ContributionYear = item.Value;
                _sheetItem.Description = lblDescription;
                _sheetItem.TotalContribution = totalContribution?.Amount ?? 0;
                _sheetItem.iSOlderThan50 = isOlderThan50;
                sheetItems.Add(_sheetItem);
            }

            

            // Assigning the finished collection once raises a single property change instead of
            // one notification per added row.
            SheetItems = sheetItems;
        }

        private async Task ExecuteNavigateToContributionYearOverviewCommandAsync(object parameter)
        {
            if (!(parameter is ContributionYearSheetItem item))
                return;

            // The sheet is dismissed before the target view model is looked up.
            DismissSheet();
            var currentVM = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault()?.BindingContext as BaseViewModel;
            // This is null when the top page's binding context is not a
            // ContributionAdditiionalInformationViewModel. The call below then throws a
            // NullReferenceException, which the catch handles like any other failure.
            var currentVMContributions = currentVM as ContributionAdditiionalInformationViewModel;
            try
            {
                await currentVMContributions.TotalContributionAmount(item.TotalContribution);
            }catch(Exception ex)
            {
                // Debug.WriteLine only emits in debug builds; the user sees the localized toast
                // either way.
                System.Diagnostics.Debug.WriteLine(ex);
                await _dialogService.DisplayToast(Jalvitor.Udb.Mobile.UnitResources.ErrorTryAgainLater);
            }
        }
        #endregion
    }
}
