/*
 * Picker screen for the customer's annual income bracket. The previous value arrives as a string
 * through OnNavigating or ApplyQueryAttributes and is kept in PreviosAnnualIncome.
 * InitAnnualIncomeOptions then rebuilds the seven options and preselects the one whose Id matches.
 * Every assignment to SelectedAnnualIncome recomputes IsButtonEnable, which is on only for a
 * choice that differs from the stored value. Save writes the selected Id through
 * SaveFinancialInformationAsync and, if that succeeds, goes back with the Id. The back command
 * navigates only on the first tap after Initialize.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Profile;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

using Navigation = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants.Parameters;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.Financial
{
    public sealed class AnnualIncomeViewModel : PersonalInformationBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// The raw text received from the caller. It is compared only after passing through
        /// TryToParseInt and back to a string.
        /// </summary>
        private string _previosAnnualIncome;
        private ObservableCollection<ItemPicker<object>> _annualIncomeOptions;
        /// <summary>
        /// It can hold an object from an earlier options list, because rebuilding the list does not
        /// clear it.
        /// </summary>
        private ItemPicker<object> _selectedAnnualIncome;
        private bool _isButtonEnable;
        private CustomerDetailsResponse _clientDetailsResponse;
        /// <summary>
        /// Counts back taps since Initialize set it to zero; any tap after the first is ignored.
        /// </summary>
        private int _backButtonClickCounter;
        private ICommand _saveCommand;
        private ICommand _backButtonCommand;

        public AnnualIncomeViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        public string PreviosAnnualIncome
        {
            get => _previosAnnualIncome;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _previosAnnualIncome, value);
        }

        public ObservableCollection<ItemPicker<object>> AnnualIncomeOptions
        {
            get => _annualIncomeOptions;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _annualIncomeOptions, value);
        }

        public ItemPicker<object> SelectedAnnualIncome
        {
            get => _selectedAnnualIncome;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The change handler runs after every assignment, even one SetProperty treats as
                // unchanged, so IsButtonEnable always matches the current selection.
                SetProperty(ref _selectedAnnualIncome, value);
                OnSelectedAnnualIncomeChanged();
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
            // Save keeps only the Id of the selected option on the back end, and hands it back, so the
            // number is stored, not the label.
            SaveCommand = new Command(async () =>
            {
                // With nothing selected, Save does nothing, so neither the back end nor navigation
                // is touched.
                if (SelectedAnnualIncome is null)
                {
                    return;
                }

                // The lambda sets only AnnualIncome on the request that
                // SaveFinancialInformationAsync supplies. The stored value is the option Id, not
                // its label. A false result keeps the user on this screen.
                if (!await SaveFinancialInformationAsync(request => request.AnnualIncome = SelectedAnnualIncome.Id.ToString()))
                {
                    return;
                }

                // The same Id string goes back under the selected item key, so the calling page
                // receives the saved Id rather than the displayed range.
                GoBackAsync(new Dictionary<string, string>
                {
                    { Navigation.SelectedItem, SelectedAnnualIncome.Id.ToString() }
                });
            });

            BackButtonCommand = new Command(() =>
            {
                BackButtonClickCounter++;
                // The counter is already 1 after the first tap, so later taps return here.
                // Repeated taps therefore cause one GoBackAsync until Initialize resets the count.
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
            // The counter is reset before the options are built, so each new visit allows one back
            // navigation again.
            BackButtonClickCounter = 0;
            InitAnnualIncomeOptions();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IconsActionAsync()
        {
            // Example: with previous "25000" and TryToParseInt yielding 25000, selecting the
            // $25,000 option compares "25000" to "25000" and disables the button. Selecting the
            // $50,000 option (Id "50000") enables it. A blank previous value enables the button
            // for any selection.
            IsButtonEnable = SelectedAnnualIncome is not null
                && (string.IsNullOrWhiteSpace(PreviosAnnualIncome) || SelectedAnnualIncome.Id != TryToParseInt(PreviosAnnualIncome!).ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitAnnualIncomeOptions()
        {
            // Ids are compared as strings against the int-round-tripped previous value, so each Id
            // must be plain digits with no leading zeros or separators, or it can never be
            // preselected.
            var items = new List<ItemPicker<object>>
            {
               new ItemPicker<object> { Id = "1", Name = $"0 - $9,999" },
               new ItemPicker<object> { Id = "10000", Name = $"$10,000 - $24,999" },
               new ItemPicker<object> { Id = "25000", Name = $"$25,000 - $49,999" },
               new ItemPicker<object> { Id = "50000", Name = $"$50,000 – 99,999" },
               new ItemPicker<object> { Id = "100000", Name = $"$100,000 – $249,999" },
               new ItemPicker<object> { Id = "250000", Name = $"$250,000 – $499,999" },
               new ItemPicker<object> { Id = "400000", Name = $"Over $500,000" },
            };
            // A new collection is assigned on every call, so the bound list is replaced rather
            // than updated in place.
            AnnualIncomeOptions = new System.Collections.ObjectModel.ObservableCollection<ItemPicker<object>>(items);
            if (!string.IsNullOrWhiteSpace(PreviosAnnualIncome))
            {
                // A previous value that matches no Id leaves SelectedAnnualIncome as it was.
                var income = AnnualIncomeOptions?.FirstOrDefault(x => x.Id == TryToParseInt(PreviosAnnualIncome!).ToString());
                if (income is not null)
                {
                    SelectedAnnualIncome = income;
                }
            }
            // Called directly because the branch above may assign nothing, and then the setter's
            // change handler never runs.
            IconsActionAsync();
        }

        /// <summary>
        /// The value on file, as the personal information screen hands it on, is the one picked as the
        /// screen opens.
        /// </summary>
        public override void OnNavigating<TParam>(TParam parameter)
        {
            // Only a string parameter is used; any other type leaves the previous value and
            // options untouched.
            if (parameter is string previous)
            {
                // The string is wrapped in a one-entry query so it reuses the ApplyQueryAttributes
                // path. The options are then rebuilt so the preselection reflects the new value.
                ApplyQueryAttributes(new Dictionary<string, string> { { Navigation.SelectedItem, previous } });
                InitAnnualIncomeOptions();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A null query, or one without the selected item key, keeps the previous value already
            // stored.
            if (query is not null && query.TryGetValue(Navigation.SelectedItem, out var previousValue))
            {
                PreviosAnnualIncome = previousValue;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectedAnnualIncomeChanged()
        {
            IconsActionAsync();
        }
    }
}
