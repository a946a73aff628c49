/*
 * Picker screen for the customer's total net worth bracket. A previous value passed by string
 * through OnNavigating or ApplyQueryAttributes lands in PreviosTotalNetWorth.
 * InitTotalNetWorthOptions then rebuilds seven options and preselects the one whose Id equals that
 * value after TryToParseInt. Any assignment to SelectedTotalNetWorth recomputes IsButtonEnable, so
 * the button is on only for a choice other than the stored one. Save writes the selected Id and,
 * if it succeeds, returns it to the caller. Back navigates once per Initialize.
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
    public sealed class TotalNetWorthViewModel : PersonalInformationBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// The value as the caller passed it; comparisons use its TryToParseInt form turned back
        /// into a string.
        /// </summary>
        private string _previosTotalNetWorth;
        private ObservableCollection<ItemPicker<object>> _totalNetWorthOptions;
        /// <summary>
        /// Survives a rebuild of the options list, since InitTotalNetWorthOptions assigns it only
        /// on a match.
        /// </summary>
        private ItemPicker<object> _selectedTotalNetWorth;
        private bool _isButtonEnable;
        private CustomerDetailsResponse _clientDetailsResponse;
        /// <summary>
        /// Counts back taps since Initialize zeroed it; taps after the first do not navigate.
        /// </summary>
        private int _backButtonClickCounter;
        private ICommand _saveCommand;
        private ICommand _backButtonCommand;

        public TotalNetWorthViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        public string PreviosTotalNetWorth
        {
            get => _previosTotalNetWorth;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _previosTotalNetWorth, value);
        }

        public ObservableCollection<ItemPicker<object>> TotalNetWorthOptions
        {
            get => _totalNetWorthOptions;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _totalNetWorthOptions, value);
        }

        public ItemPicker<object> SelectedTotalNetWorth
        {
            get => _selectedTotalNetWorth;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The change handler follows every assignment, regardless of what SetProperty
                // does, so IsButtonEnable is always recomputed.
                SetProperty(ref _selectedTotalNetWorth, value);
                OnSelectedTotalNetWorthChanged();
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
                // With no selection, Save returns early and sends nothing.
                if (SelectedTotalNetWorth is null)
                {
                    return;
                }

                // The request from SaveFinancialInformationAsync gets only TotalNetWorth set, to
                // the option Id. A false result ends here and the screen stays open.
                if (!await SaveFinancialInformationAsync(request => request.TotalNetWorth = SelectedTotalNetWorth.Id.ToString()))
                {
                    return;
                }

                // The stored Id goes back under the selected item key, so the caller gets the same
                // string that was saved.
                GoBackAsync(new Dictionary<string, string>
                {
                    { Navigation.SelectedItem, SelectedTotalNetWorth.Id.ToString() }
                });
            });

            BackButtonCommand = new Command(() =>
            {
                BackButtonClickCounter++;
                // After the first tap the counter is above 1, so only one GoBackAsync runs until
                // Initialize resets the count.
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
            // Zeroed before the options are built, so every visit starts with the back command
            // armed.
            BackButtonClickCounter = 0;
            InitTotalNetWorthOptions();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IconsActionAsync()
        {
            // Example: with previous "175000" and TryToParseInt yielding 175000, the $100,000
            // option (Id "175000") matches and disables the button. The $250,000 option (Id
            // "375000") enables it. A blank previous value enables the button for any selection.
            IsButtonEnable = SelectedTotalNetWorth is not null
                && (string.IsNullOrWhiteSpace(PreviosTotalNetWorth) || SelectedTotalNetWorth.Id != TryToParseInt(PreviosTotalNetWorth!).ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitTotalNetWorthOptions()
        {
            // Ids stay plain digit strings with no leading zeros; otherwise they could never equal
            // the int round trip of the previous value.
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
            // Each call assigns a fresh collection, replacing the bound list as a whole.
            TotalNetWorthOptions = new System.Collections.ObjectModel.ObservableCollection<ItemPicker<object>>(items);
            if (!string.IsNullOrWhiteSpace(PreviosTotalNetWorth))
            {
                // If nothing matches the previous value, the current selection stays as it was.
                var totalNetworth = TotalNetWorthOptions?.FirstOrDefault(x => x.Id == TryToParseInt(PreviosTotalNetWorth!).ToString());
                if (totalNetworth is not null)
                {
                    SelectedTotalNetWorth = totalNetworth;
                }
            }
            // Called directly because the selection may not have been assigned above, and then its
            // change handler never ran.
            IconsActionAsync();
        }

        /// <summary>
        /// The value on file, as the personal information screen hands it on, is the one picked as the
        /// screen opens.
        /// </summary>
        public override void OnNavigating<TParam>(TParam parameter)
        {
            // Only a string parameter changes anything; other parameter types are ignored.
            if (parameter is string previous)
            {
                // The string goes through ApplyQueryAttributes as a one-entry query. The options
                // are then rebuilt so the preselection follows it.
                ApplyQueryAttributes(new Dictionary<string, string> { { Navigation.SelectedItem, previous } });
                InitTotalNetWorthOptions();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A null query, or one without the selected item key, leaves the stored previous value
            // unchanged.
            if (query is not null && query.TryGetValue(Navigation.SelectedItem, out var previousValue))
            {
                PreviosTotalNetWorth = previousValue;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectedTotalNetWorthChanged()
        {
            IconsActionAsync();
        }
    }
}
