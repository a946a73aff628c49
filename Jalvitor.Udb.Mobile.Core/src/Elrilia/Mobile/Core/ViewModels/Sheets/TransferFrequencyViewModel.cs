/*
 * Lets the user pick how often a scheduled transfer repeats. OnInitialize creates empty SheetItems
 * and SelectedItems, and InitializeFromParameters needs both before it adds one row per
 * PaymentFrequencies entry and preselects the rows whose code maps to _currentPaymentFrequency.
 * InitializeFromParameters also creates ItemSelectedCommand. A tap keeps a single selected row,
 * maps the chosen entry's code through ToFrequency to update _currentPaymentFrequency, then closes
 * the sheet and pops. ToFrequency is the only place where a code becomes a
 * ScheduledTransferFrequency.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.Generic;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Payees.Enums;
using Jalvitor.Udb.Models.Transfers;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// Bottom sheet for choosing how often a scheduled transfer repeats. The chosen item and the
    /// mapped frequency are returned when the page pops.
    /// </summary>
    public sealed class TransferFrequencyViewModel : BaseSheetViewModel, IQueryAttributable
    {
        #region Properties
        public string _paymentInformation;
        /// <summary>
        /// The frequency treated as current. It decides which rows start selected, and a tap
        /// replaces it only when the tapped entry's code maps to a known frequency.
        /// </summary>
        public ScheduledTransferFrequency _currentPaymentFrequency;
        private ObservableRangeCollection<SheetListItemObservableModel> _sheetItems;
        private ObservableRangeCollection<SheetListItemObservableModel> _selectedItems;
        private ICommand _itemSelectedCommand;
        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems
        {
            get => _sheetItems;
            set => SetProperty(ref _sheetItems, value);
        }
        public ObservableRangeCollection<SheetListItemObservableModel> SelectedItems
        {
            get => _selectedItems;
            set => SetProperty(ref _selectedItems, value);
        }
        public ICommand ItemSelectedCommand
        {
            get => _itemSelectedCommand;
            set => SetProperty(ref _itemSelectedCommand, value);
        }
        #endregion
        #region LifeCycle
        /// <summary>
        /// Initializes the elements
        /// </summary>
        /// <param name="args"></param>
        public sealed override void OnInitialize(params object[] args)
        {
            // Both collections must exist before InitializeFromParameters runs, because it calls
            // AddRange and Add on them without null checks.
            SheetItems = new ObservableRangeCollection<SheetListItemObservableModel>();
            SelectedItems = new ObservableRangeCollection<SheetListItemObservableModel>();
        }

        /// <summary>
        /// Maps each frequency to a row keyed by its Id. Codes are matched to
        /// ScheduledTransferFrequency below, and "ONE" must match exactly, including case.
        /// </summary>
        private void InitializeFromParameters(List<PaymentFrequencies> paymentFrequencies)
        {
            // The projection is lazy and runs once inside AddRange. Each row's UniqueId is the
            // entry's Id, and the later lookups use that Id to find the entry again.
            var numberOfPayments = paymentFrequencies.Select(p => new SheetListItemObservableModel
            {
                ItemName = p.Description,
                UniqueId = p.Id
            });

            // paymentFrequencies is used here before the null check below, so a null list throws
            // at Select.
            SheetItems.AddRange(numberOfPayments);

            if (paymentFrequencies?.Count > 0)
            {
                // Each code is mapped to a ScheduledTransferFrequency. An unrecognised code maps
                // to nothing.
                foreach (var Payment in paymentFrequencies)
                {
                    // A row is preselected when its code maps to the current frequency.
                    if (_currentPaymentFrequency != null && ToFrequency(Payment.Code) == _currentPaymentFrequency)
                    {
                        // Every entry whose code maps to the current frequency marks its row and
                        // adds it, so two such entries leave two selected rows in SelectedItems.
                        SheetListItemObservableModel itemSelected = SheetItems?.FirstOrDefault(item => item.UniqueId == Payment.Id);
                        itemSelected.IsSelected = true;
                        SelectedItems.Add(itemSelected);
                    }
                }
            }
            else
            {
                // With no frequencies the list is empty, so neither lookup finds anything and
                // nothing is selected.
                var sheetItem = SheetItems?.FirstOrDefault(x => x.IsSelected == true && x.ItemName != "One-Time");
                if (sheetItem != null)
                    sheetItem.IsSelected = false;
                SheetListItemObservableModel itemSelected = SheetItems?.FirstOrDefault(item => item.ItemName == "One-Time");
                if (itemSelected != null)
                {
                    itemSelected.IsSelected = true;
                    SelectedItems.Add(itemSelected);
                }
            }

            // The command is created only here, so ItemSelectedCommand stays null until a
            // frequency list has been loaded.
            ItemSelectedCommand = new Command(async (navigationItem) =>
            {
                if (navigationItem is SheetListItemObservableModel selectedItem)
                {   
                    // Unselects the row marked earlier, then marks the tapped row, and
                    // SelectedItems is refilled so it holds only the tapped item.
                    var sheetItem = SheetItems?.FirstOrDefault(x => x.IsSelected);
                    if (sheetItem != null)
                        sheetItem.IsSelected = false;
                    selectedItem.IsSelected = true;
                    SelectedItems.Clear();
                    SelectedItems.Add(selectedItem);

                    // Finds the entry by the row's Id. If no entry matches, or its code is
                    // unknown, ToFrequency gives null and the ?? keeps the old frequency. For
                    // example, an entry with code "ONE" sets OneTime, while a code that matches
                    // none of the checks leaves the frequency unchanged.
                    var selectedPayment = paymentFrequencies?.FirstOrDefault(p => p.Id == selectedItem.UniqueId);
                    _currentPaymentFrequency = ToFrequency(selectedPayment?.Code) ?? _currentPaymentFrequency;
                   
                    var parameters = new Dictionary<string, object> {
                        {NavigationConstants.Parameters.SelectedItem, selectedItem},
                        {NavigationConstants.Parameters.TransferFrequency, _currentPaymentFrequency}
                    };

                    await CloseAsync();
                    // Runs after the close has been awaited. On iOS it waits 400 ms before the
                    // pop, and other platforms pop at once.
                    Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            await Task.Delay(400);
                        }

                        await NavigationService.PopAsync();
                    });
                }
            });
        }

        /// <summary>
        /// Only "ONE" is compared exactly, case included, while the other four codes match ignoring
        /// case. The Yearly constant maps to Annually. A null code fails every test and returns
        /// null.
        /// </summary>
        private static ScheduledTransferFrequency ToFrequency(string code)
        {
            if (code == "ONE")
                return ScheduledTransferFrequency.OneTime;
            if (string.Equals(code, TransferConstants.ScheduleTransferFrequency.Weekly, StringComparison.OrdinalIgnoreCase))
                return ScheduledTransferFrequency.Weekly;
            if (string.Equals(code, TransferConstants.ScheduleTransferFrequency.Quarterly, StringComparison.OrdinalIgnoreCase))
                return ScheduledTransferFrequency.Quarterly;
            if (string.Equals(code, TransferConstants.ScheduleTransferFrequency.Monthly, StringComparison.OrdinalIgnoreCase))
                return ScheduledTransferFrequency.Monthly;
            if (string.Equals(code, TransferConstants.ScheduleTransferFrequency.Yearly, StringComparison.OrdinalIgnoreCase))
                return ScheduledTransferFrequency.Annually;
            return null;
        }

        #endregion
        #region Navigation
        /// <summary>
        /// Reads nothing from the query, so the frequency list and the current frequency are not
        /// set here.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            #region Fields
            #endregion
        }
        #endregion
    }
}
