/*
 * Picker screen for the customer's liquid net worth bracket. The previous value comes in as a
 * string through OnNavigating or ApplyQueryAttributes and is stored in PreviosLiquidNetWorth.
 * InitLiquidNetWorthOptions rebuilds seven options and preselects the one whose Id equals that
 * value after TryToParseInt. Each assignment to SelectedLiquidNetWorth recomputes IsButtonEnable,
 * which is on only for a choice that differs from the stored value. Save persists the selected Id
 * and, if it succeeds, goes back with it. The back command navigates once per Initialize.
 */
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Newtonsoft.Json;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

using Navigation = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants.Parameters;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.Financial
{
    public sealed class LiquidNetWorthViewModel : PersonalInformationBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Kept as received from the caller, and compared only in its TryToParseInt form.
        /// </summary>
        private string _previosLiquidNetWorth;
        private ObservableCollection<ItemPicker<object>> _liquidNetWorthOptions;
        /// <summary>
        /// Not cleared when the options list is rebuilt, so it can still point at an object from an
        /// earlier list.
        /// </summary>
        private ItemPicker<object> _selectedLiquidNetWorth;
        private bool _isButtonEnable;
        private CustomerDetailsResponse _clientDetailsResponse;
        /// <summary>
        /// Counts back taps since Initialize; any tap after the first returns without navigating.
        /// </summary>
        private int _backButtonClickCounter;
        private ICommand _saveCommand;
        private ICommand _backButtonCommand;

        public LiquidNetWorthViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        public string PreviosLiquidNetWorth
        {
            get => _previosLiquidNetWorth;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _previosLiquidNetWorth, value);
        }

        public ObservableCollection<ItemPicker<object>> LiquidNetWorthOptions
        {
            get => _liquidNetWorthOptions;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _liquidNetWorthOptions, value);
        }

        public ItemPicker<object> SelectedLiquidNetWorth
        {
            get => _selectedLiquidNetWorth;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // OnSelectedLiquidNetWorthChanged runs on every assignment, whatever SetProperty
                // decides, so the button state never lags the selection.
                SetProperty(ref _selectedLiquidNetWorth, value);
                OnSelectedLiquidNetWorthChanged();
            }
        }

        public bool IsButtonEnable
        {
            get => _isButtonEnable;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _isButtonEnable, value);
        }

        public CustomerDetailsResponse ClientDetailsResponse
        {
            get => _clientDetailsResponse;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _clientDetailsResponse, value);
        }

        public int BackButtonClickCounter
        {
            get => _backButtonClickCounter;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _backButtonClickCounter, value);
        }

        public ICommand SaveCommand
        {
            get => _saveCommand;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _saveCommand, value);
        }

        public ICommand BackButtonCommand
        {
            get => _backButtonCommand;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _backButtonCommand, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void InitializeCommands()
        {
            SaveCommand = new Command(async () =>
            {
                // Save is a no-op until an option is chosen, so the back end is never sent an
                // empty value.
                if (SelectedLiquidNetWorth is null)
                {
                    return;
                }

                // Only LiquidNetWorth is set on the request given to
                // SaveFinancialInformationAsync, and the value is the option Id. If the save
                // reports false, the screen stays open.
                if (!await SaveFinancialInformationAsync(request => request.LiquidNetWorth = SelectedLiquidNetWorth.Id.ToString()))
                {
                    return;
                }

                // The saved Id, not its label, goes back under the selected item key for the
                // calling page.
                GoBackAsync(new Dictionary<string, string>
                {
                    { Navigation.SelectedItem, SelectedLiquidNetWorth.Id.ToString() }
                });
            });

            BackButtonCommand = new Command(() =>
            {
                BackButtonClickCounter++;
                // From the second tap on, the counter exceeds 1 and the command returns. Until
                // Initialize resets it, only one GoBackAsync happens.
                if (BackButtonClickCounter > 1)
                {
                    return;
                }

                GoBackAsync();
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void Initialize()
        {
            // Resetting the counter first lets each new visit use the back command once.
            BackButtonClickCounter = 0;
            InitLiquidNetWorthOptions();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IconsActionAsync()
        {
            // Example: with previous "35000" and TryToParseInt yielding 35000, the $25,000 option
            // (Id "35000") matches and leaves the button off. The $50,000 option (Id "75000")
            // turns it on. A blank previous value enables the button for any selection.
            IsButtonEnable = SelectedLiquidNetWorth is not null
                && (string.IsNullOrWhiteSpace(PreviosLiquidNetWorth) || SelectedLiquidNetWorth.Id != TryToParseInt(PreviosLiquidNetWorth!).ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitLiquidNetWorthOptions()
        {
            // Each Id must be plain digits without leading zeros, since matching compares it to an
            // int turned back into a string.
            var items = new List<ItemPicker<object>>
            {
               new ItemPicker<object> { Id = "5000", Name = $"0 - $9,999" },
               new ItemPicker<object> { Id = "15000", Name = $"$10,000 - $24,999" },
               new ItemPicker<object> { Id = "35000", Name = $"$25,000 - $49,999" },
               new ItemPicker<object> { Id = "75000", Name = $"$50,000 – 99,999" },
               new ItemPicker<object> { Id = "175000", Name = $"$100,000 – $249,999" },
               new ItemPicker<object> { Id = "375000", Name = $"$250,000 – $499,999" },
               new ItemPicker<object> { Id = "700000", Name = $"Over $500,000" },
            };
            // The bound collection is replaced as a whole on every call.
            LiquidNetWorthOptions = new System.Collections.ObjectModel.ObservableCollection<ItemPicker<object>>(items);
            if (!string.IsNullOrWhiteSpace(PreviosLiquidNetWorth))
            {
                // If no Id matches, the earlier selection is kept unchanged.
                var liquidWorth = LiquidNetWorthOptions?.FirstOrDefault(x => x.Id == TryToParseInt(PreviosLiquidNetWorth!).ToString());
                if (liquidWorth is not null)
                {
                    SelectedLiquidNetWorth = liquidWorth;
                }
            }
            // Needed explicitly because the branch above may leave the selection unassigned, and
            // then its change handler never fires.
            IconsActionAsync();
        }

        /// <summary>
        /// The value on file, as the personal information screen hands it on, is the one picked as the
        /// screen opens.
        /// </summary>
        public override void OnNavigating<TParam>(TParam parameter)
        {
            // Non-string parameters are ignored entirely.
            if (parameter is string previous)
            {
                // The string is routed through ApplyQueryAttributes as a one-entry query. The
                // options are then rebuilt so the new previous value is preselected.
                ApplyQueryAttributes(new Dictionary<string, string> { { Navigation.SelectedItem, previous } });
                InitLiquidNetWorthOptions();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A null query, or one missing the selected item key, leaves the stored previous value
            // as it was.
            if (query is not null && query.TryGetValue(Navigation.SelectedItem, out var previousValue))
            {
                PreviosLiquidNetWorth = previousValue;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectedLiquidNetWorthChanged()
        {
            IconsActionAsync();
        }
    }
}
