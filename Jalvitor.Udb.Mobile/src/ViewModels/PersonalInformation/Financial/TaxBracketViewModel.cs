/*
 * Picker screen for a client's tax bracket. A previous value arrives through OnNavigating or
 * ApplyQueryAttributes and is stored in PreviosTaxBracket. InitTaxBracketOptions then builds the
 * seven options and preselects the matching one. Every assignment to SelectedTaxBracket recomputes
 * IsButtonEnable, so Save is offered only for a real change. On save the base class persists the
 * bracket, and the screen goes back with the chosen Id. Initialize resets the back-tap counter and
 * rebuilds the list, so it must follow any call that sets the previous value.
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
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

using Navigation = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants.Parameters;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.Financial
{
    /// <summary>
    /// Picker screen for tax bracket; the Id equals the percentage shown, e.g. Id 22 for "22%".
    /// </summary>
    public sealed class TaxBracketViewModel : PersonalInformationBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Holds the bracket passed in, as text. It is compared to Ids only after TryToParseInt. A
        /// blank value means nothing is preselected and any pick enables Save.
        /// </summary>
        private string _previosTaxBracket;
        private ObservableCollection<ItemPicker<object>> _taxBracketOptions;
        private ItemPicker<object> _selectedTaxBracket;
        private bool _isButtonEnable;
        private CustomerDetailsResponse _clientDetailsResponse;
        /// <summary>
        /// Counts back taps since the last Initialize. BackButtonCommand navigates only while this
        /// equals 1.
        /// </summary>
        private int _backButtonClickCounter;
        private ICommand _saveCommand;
        private ICommand _backButtonCommand;

        public TaxBracketViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        public string PreviosTaxBracket
        {
            get => _previosTaxBracket;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _previosTaxBracket, value);
        }

        public ObservableCollection<ItemPicker<object>> TaxBracketOptions
        {
            get => _taxBracketOptions;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _taxBracketOptions, value);
        }

        public ItemPicker<object> SelectedTaxBracket
        {
            get => _selectedTaxBracket;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref _selectedTaxBracket, value);
                // Runs after every set, even when SetProperty finds the value unchanged. The
                // button state is therefore recomputed on each assignment, including the
                // preselection in InitTaxBracketOptions.
                OnSelectedTaxBracketChanged();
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
            // Returns the bracket percentage as the Id string; without a selection nothing
            // happens.
            SaveCommand = new Command(async () =>
            {
                if (SelectedTaxBracket is null)
                {
                    return;
                }

                // The lambda writes only the TaxBracket field of the request. When
                // SaveFinancialInformationAsync returns false, the screen stays open and no value
                // is passed back.
                if (!await SaveFinancialInformationAsync(request => request.TaxBracket = SelectedTaxBracket.Id.ToString()))
                {
                    return;
                }

                // The returned value is the Id, e.g. "22", which is the same form this screen
                // accepts as its previous value. Reopening the screen with it preselects that row
                // and leaves Save disabled.
                GoBackAsync(new Dictionary<string, string>
                {
                    { Navigation.SelectedItem, SelectedTaxBracket.Id.ToString() }
                });
            });

            BackButtonCommand = new Command(() =>
            {
                // Only the first back tap navigates; the counter returns to zero in Initialize.
                BackButtonClickCounter++;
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
            // Resetting here lets the back command navigate again. The list is then rebuilt from
            // whatever previous value was applied before this call.
            BackButtonClickCounter = 0;
            InitTaxBracketOptions();
        }

        /// <summary>
        /// Example: with previous "22", picking Id "22" gives false and picking "24" gives true.
        /// With a blank previous value, any pick gives true. With no selection, the result is false
        /// whatever the previous value is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IconsActionAsync()
        {
            // Enabled only for a new bracket that differs from the one passed in, or when none was
            // passed in.
            IsButtonEnable = SelectedTaxBracket is not null
                && (string.IsNullOrWhiteSpace(PreviosTaxBracket) || SelectedTaxBracket.Id != TryToParseInt(PreviosTaxBracket!).ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitTaxBracketOptions()
        {
            // Each call creates new item objects and a new collection that replaces
            // TaxBracketOptions for binding. Only the preselect below picks an item from the new
            // list.
            var items = new List<ItemPicker<object>>
            {
               new ItemPicker<object> { Id = "10", Name = "10%" },
               new ItemPicker<object> { Id = "12", Name = "12%" },
               new ItemPicker<object> { Id = "22", Name = "22%" },
               new ItemPicker<object> { Id = "24", Name = "24%" },
               new ItemPicker<object> { Id = "32", Name = "32%" },
               new ItemPicker<object> { Id = "35", Name = "35%" },
               new ItemPicker<object> { Id = "37", Name = "37%" },
            };
            TaxBracketOptions = new ObservableCollection<ItemPicker<object>>(items);
            // The preselect uses the previous value set earlier by ApplyQueryAttributes.
            if (!string.IsNullOrWhiteSpace(PreviosTaxBracket))
            {
                // The previous value passes through TryToParseInt and back to text before the Id
                // comparison, so the match is made on the normalized number string.
                var taxBracket = TaxBracketOptions?.FirstOrDefault(x => x.Id == TryToParseInt(PreviosTaxBracket!).ToString());
                // A stored percentage outside this list leaves nothing selected.
                if (taxBracket is not null)
                {
                    SelectedTaxBracket = taxBracket;
                }
            }
            // Updates the button state whether or not a preselection occurred.
            IconsActionAsync();
        }

        /// <summary>
        /// The value on file, as the personal information screen hands it on, is the one picked as the
        /// screen opens.
        /// </summary>
        public override void OnNavigating<TParam>(TParam parameter)
        {
            if (parameter is string previous)
            {
                // A parameter that is not a string changes nothing here. A string is stored
                // through the same method as query attributes, and the list is rebuilt so the
                // preselect sees it.
                ApplyQueryAttributes(new Dictionary<string, string> { { Navigation.SelectedItem, previous } });
                InitTaxBracketOptions();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A missing key keeps the previous value unchanged.
            if (query is not null && query.TryGetValue(Navigation.SelectedItem, out var previousValue))
            {
                // This only stores the value. Preselection and button state are applied later by
                // InitTaxBracketOptions.
                PreviosTaxBracket = previousValue;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectedTaxBracketChanged()
        {
            IconsActionAsync();
        }
    }
}
