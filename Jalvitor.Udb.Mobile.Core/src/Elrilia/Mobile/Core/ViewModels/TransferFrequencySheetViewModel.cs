/*
 * Shows nine transfer-frequency rows and marks which ones are selected. ApplyQueryAttributes
 * records whether the sheet is editing, the retirement-not-RIA flag and a frequency number.
 * OnNavigating then, through the main thread, either runs an assigned ChangeSelection command or
 * rebuilds the rows and marks some of them. Selected rows are found by comparing display text, so
 * the first row's text, computed the same way in CreateSheetOptions and OnNavigating from the top
 * page's FlowAction and the flag, must match in both places.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    public sealed class TransferFrequencySheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        #region Private Members

        private string _brand;

        private ObservableCollection<SheetListItemObservableModel> _sheetItems;

        private ICommand _changeSelection;

        private ObservableRangeCollection<SheetListItemObservableModel> _selectedItems;

        /// <summary>
        /// Nullable frequency numbers: each non-null entry is cast to TransferFrequencyType and
        /// matched to a row when the sheet is restored for editing.
        /// </summary>
        private List<int?> _initialValues;

        private bool _fromEditFrequency;

        private bool _isRIANotRetirementAccount;
        /// <summary>
        /// Set only by ApplyQueryAttributes; it keeps its default when no matching ScreenType value
        /// arrives.
        /// </summary>
        public TransferFrequencyType FrequencySelected { private set; get; }

        #endregion

        #region Public Properties

        public List<int?> InitialValues
        {
            get => _initialValues;
            set => SetProperty(ref _initialValues, value);
        }

        public ObservableCollection<SheetListItemObservableModel> SheetItems
        {
            get => _sheetItems;
            set => SetProperty(ref _sheetItems, value);
        }

        public string Brand
        {
            get => _brand;
            set => SetProperty(ref _brand, value);
        }

        /// <summary>
        /// When this holds a Xamarin.Forms.Command, OnNavigating runs it with a null argument and
        /// skips building and marking rows entirely.
        /// </summary>
        public ICommand ChangeSelection
        {
            get => _changeSelection;
            set => SetProperty(ref _changeSelection, value);
        }

        /// <summary>
        /// OnNavigating adds to this collection without creating it, so it must be assigned before
        /// a row is marked.
        /// </summary>
        public ObservableRangeCollection<SheetListItemObservableModel> SelectedItems
        {
            get => _selectedItems;
            set => SetProperty(ref _selectedItems, value);
        }
        #endregion

        #region Constructors
        #endregion

        #region Public Methods
        #endregion

        #region ViewActions
        #endregion

        #region OnNavigating

        [Xamarin.Forms.Internals.Preserve]
        public sealed override void OnNavigating<TParam>(TParam parameter)
        {
            // The work runs through Device.InvokeOnMainThreadAsync; the returned task is not
            // awaited, so the caller continues without waiting for the rows.
            Device.InvokeOnMainThreadAsync(() =>
            {
                if (this.ChangeSelection is Xamarin.Forms.Command command)
                {
                    command.Execute(null);
                    return;
                }

                // The top page's BindingContext is cast directly; a null BindingContext gives a
                // null model, which then selects the general one-time text below.
                var currentPage = Navigation.NavigationStack[Navigation.NavigationStack.Count - 1];
                var model = (BaseViewModelExtended)currentPage.BindingContext;
                CreateSheetOptions();

                // Restores the saved frequencies only when editing, and either the account is not
                // retirement-not-RIA, or the first value is present and no value is zero or null.
                // For example, editing with the flag set and values [2] restores; [0] or [2, null]
                // falls through to the default one-time row.
                if (_fromEditFrequency && (!_isRIANotRetirementAccount ||
                    ((_initialValues?.Count() > 0) && _initialValues[0].HasValue && (_initialValues[0] == null || (!_initialValues.Any(x => x.GetValueOrDefault() == 0))))))
                {
                    // This second build replaces the rows created just above with new instances
                    // before marking them.
                    CreateSheetOptions();
                    foreach (var initial in _initialValues)
                    {
                        if (initial != null)
                        {
                            // Rows are matched by their displayed text; one time uses the first
                            // row's text, which depends on the flow.
                            var freq = ((TransferFrequencyType)initial) switch
                            {
                                TransferFrequencyType.OneTime => SheetItems[0].Text,
                                TransferFrequencyType.Weekly => ScreenContent.Strings.Common_Weekly,
                                TransferFrequencyType.Biweekly => ScreenContent.Strings.Common_Biweekly,
                                TransferFrequencyType.Monthly => ScreenContent.Strings.Common_Monthly,
                                TransferFrequencyType.Quarterly => ScreenContent.Strings.Common_Quaterly,
                                TransferFrequencyType.Weekday => ScreenContent.Strings.Common_EveryWeekday,
                                TransferFrequencyType.SemiMonthly => ScreenContent.Strings.Common_SemiMonthly,
                                TransferFrequencyType.Semiannual => ScreenContent.Strings.Common_SixMonths,
                                TransferFrequencyType.Yearly => ScreenContent.Strings.Common_Yearly,
                                _ => null
                            };
                            // An unknown number maps to null text and matches no row. A frequency
                            // listed twice adds the same row to SelectedItems twice.
                            var selected = SheetItems.FirstOrDefault(x => x.ElementType == ItemSheetType.FrequencySheetSelected && x.Text == freq);
                            if (selected != null)
                            {
                                selected.IsVisible = true;
                                SelectedItems.Add(selected);
                            }
                        }
                    }

                    return;
                }

                // Same text rule as the first row in CreateSheetOptions, so this lookup finds that
                // row when nothing is restored.
                var freq1 = (model?.FlowAction == ActionFlow.MakeTransfer || model?.FlowAction == ActionFlow.DefinitivePortfolio) ? ScreenContent.Strings.Common_OnlyOneTime : _isRIANotRetirementAccount ? ScreenContent.Strings.Common_OnlyOneTimeNRAccount : ScreenContent.Strings.Common_OneTime;
                var selected1 = SheetItems.FirstOrDefault(x => x.ElementType == ItemSheetType.FrequencySheetSelected && x.Text == freq1);
                if (selected1 != null)
                {
                    selected1.IsVisible = true;
                    SelectedItems.Add(selected1);
                }
            });
        }

        /// <summary>
        /// The top page must be a BasePage; otherwise the as-cast yields null and reading
        /// BindingContext throws.
        /// </summary>
        private void CreateSheetOptions()
        {
            var currentPage = Navigation.NavigationStack[Navigation.NavigationStack.Count - 1] as BasePage;
            var currentModel = (BaseViewModelExtended)currentPage.BindingContext;
            // MakeTransfer and DefinitivePortfolio flows get the only-one-time text. Otherwise the
            // retirement-not-RIA flag chooses the NR-account text, and the general one-time text
            // is the last fallback.
            var line1 = (currentModel?.FlowAction == ActionFlow.MakeTransfer || currentModel?.FlowAction == ActionFlow.DefinitivePortfolio) ? ScreenContent.Strings.Common_OnlyOneTime : _isRIANotRetirementAccount ? ScreenContent.Strings.Common_OnlyOneTimeNRAccount : ScreenContent.Strings.Common_OneTime;
            SheetItems = new ObservableCollection<SheetListItemObservableModel>(new List<SheetListItemObservableModel>()
            {
                new SheetListItemObservableModel
                {
                    // Every row shares this ElementType, which both lookups in OnNavigating filter
                    // on; all rows start hidden.
                    ElementType = ItemSheetType.FrequencySheetSelected,
                    Icon = ImageIconsConstants.ic_checked_blue,
                    Order = 0,
                    Text = line1,
                    IsVisible = false
                },
                new SheetListItemObservableModel
                {
                    ElementType = ItemSheetType.FrequencySheetSelected,
                    Icon = ImageIconsConstants.ic_checked_blue,
                    Order = 1,
                    Text = ScreenContent.Strings.Common_Weekly,
                    IsVisible = false
                },
                new SheetListItemObservableModel
                {
                    ElementType = ItemSheetType.FrequencySheetSelected,
                    Icon = ImageIconsConstants.ic_checked_blue,
                    Order = 2,
                    Text = ScreenContent.Strings.Common_Biweekly,
                    IsVisible = false
                },
                new SheetListItemObservableModel
                {
                    ElementType = ItemSheetType.FrequencySheetSelected,
                    Icon = ImageIconsConstants.ic_checked_blue,
                    Order = 3,
                    Text = ScreenContent.Strings.Common_Monthly,
                    IsVisible = false
                },
                new SheetListItemObservableModel
                {
                    ElementType = ItemSheetType.FrequencySheetSelected,
                    Icon = ImageIconsConstants.ic_checked_blue,
                    Order = 4,
                    Text = ScreenContent.Strings.Common_Quaterly,
                    IsVisible = false
                },
                new SheetListItemObservableModel
                {
                    ElementType = ItemSheetType.FrequencySheetSelected,
                    Icon = ImageIconsConstants.ic_checked_blue,
                    Order = 5,
                    Text = ScreenContent.Strings.Common_EveryWeekday,
                    IsVisible = false
                },
                new SheetListItemObservableModel
                {
                    ElementType = ItemSheetType.FrequencySheetSelected,
                    Icon = ImageIconsConstants.ic_checked_blue,
                    Order = 6,
                    Text = ScreenContent.Strings.Common_SemiMonthly,
                    IsVisible = false
                },
                new SheetListItemObservableModel
                {
                    ElementType = ItemSheetType.FrequencySheetSelected,
                    Icon = ImageIconsConstants.ic_checked_blue,
                    Order = 7,
                    Text = ScreenContent.Strings.Common_SixMonths,
                    IsVisible = false
                },
                new SheetListItemObservableModel
                {
                    ElementType = ItemSheetType.FrequencySheetSelected,
                    Icon = ImageIconsConstants.ic_checked_blue,
                    Order = 8,
                    Text = ScreenContent.Strings.Common_Yearly,
                    IsVisible = false
                }
            });
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            foreach (var key in query?.Keys)
            {
                // Encoded slashes are restored before parsing; text that is not a boolean leaves
                // the editing flag unchanged.
                if (key == ValuesName.ScreenFromWhereCame)
                    if (Boolean.TryParse(query[key].Replace("%2F", "/"), out var fromEdit))
                        _fromEditFrequency = fromEdit;

                // bool.Parse throws a FormatException when the value is not a boolean string.
                if (key == ValuesName.IsRetirementNotRIA) _isRIANotRetirementAccount = bool.Parse(query[key]);
                if (key == ValuesName.ScreenType &&
                    Int32.TryParse(query[key], out var type))
                {
                    // A number equal to one of the nine listed frequencies sets FrequencySelected
                    // to it; any other number leaves the previous value.
                    switch (type)
                    {
                        case (int)TransferFrequencyType.OneTime:
                            FrequencySelected = TransferFrequencyType.OneTime;
                            break;
                        case (int)TransferFrequencyType.Weekly:
                            FrequencySelected = TransferFrequencyType.Weekly;
                            break;
                        case (int)TransferFrequencyType.Biweekly:
                            FrequencySelected = TransferFrequencyType.Biweekly;
                            break;
                        case (int)TransferFrequencyType.Monthly:
                            FrequencySelected = TransferFrequencyType.Monthly;
                            break;
                        case (int)TransferFrequencyType.Quarterly:
                            FrequencySelected = TransferFrequencyType.Quarterly;
                            break;
                        case (int)TransferFrequencyType.Weekday:
                            FrequencySelected = TransferFrequencyType.Weekday;
                            break;
                        case (int)TransferFrequencyType.SemiMonthly:
                            FrequencySelected = TransferFrequencyType.SemiMonthly;
                            break;
                        case (int)TransferFrequencyType.Semiannual:
                            FrequencySelected = TransferFrequencyType.Semiannual;
                            break;
                        case (int)TransferFrequencyType.Yearly:
                            FrequencySelected = TransferFrequencyType.Yearly;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        #endregion
    }
}
