using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
    /// <summary>
    /// The frequency screen's members its class calls and no file held: the count field's focus,
    /// the RIA flag, the frequency's change, its rows and the contribution caps.
    /// </summary>
    public sealed partial class EditFrequencyViewModel
    {
        /// <summary>The yearly IRA contribution limit, and the cap of any other account (four times it, the screen's largest value).</summary>
        private const int IRA_ADVANCED_CONTRIBUTION_MAX = 6500;
        private const int ADVANCED_CONTRIBUTION_MAX = IRA_ADVANCED_CONTRIBUTION_MAX * 4;

        /// <summary>Whether the number of transfers field has the focus.</summary>
        public bool NumTransInputFocused { get { return _numTransInputFocused; } set { if (Equals(_numTransInputFocused, value)) return; _numTransInputFocused = value; OnPropertyChanged(); } }

        public bool IsRIANotRetirementAccount { get { return _isRIANotRetirementAccount; } set { if (Equals(_isRIANotRetirementAccount, value)) return; _isRIANotRetirementAccount = value; OnPropertyChanged(); } }

        /// <summary>A repeating frequency shows the end choices; the save button follows the choice.</summary>
        private void OnTransferItemSelectedChanged(TransferFrequencyType value)
        {
            IsNotOneTime = value != TransferFrequencyType.OneTime;
            CheckSaveButtonEnabled();
        }

        /// <summary>A right radio row is chosen by its first line's text.</summary>
        private void SelectRightRadioCommand(ObservableCollection<BodyItemModel> body)
        {
            var selected = body?.FirstOrDefault()?.Text;
            if (selected != null)
                SelectedRightRadioValue = selected;
            SelectRightRadioCommand(selected);
            CheckSaveButtonEnabled();
        }

        /// <summary>
        /// One row of the frequency list: the frequency's words as its header, the value handed (the
        /// number of transfers it stands for) as its line, chosen when it is the current frequency.
        /// </summary>
        private Task<FullScreenListItem> GenerateListFromFrequency(TransferFrequencyType frequency, string value = null)
        {
            var item = new FullScreenListItem
            {
                HeaderText = frequency.Description(),
                IsItemSelected = frequency == TransferItemSelected,
                IsItemEnabled = true,
                Body = new ObservableCollection<BodyItemModel>(),
                TapCommand = ChooseChangedCommand
            };
            if (value != null)
                item.Body.Add(new BodyItemModel { Text = value });
            return Task.FromResult(item);
        }
    }
}
