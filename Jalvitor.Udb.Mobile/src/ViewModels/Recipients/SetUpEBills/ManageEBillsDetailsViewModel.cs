/*
 * Shows the e-bill details of one recipient and opens the manage e-bills popover from there.
 * ApplyQueryAttributes builds the shared setup model from the navigation query. Initialize then
 * passes that model's e-billing status to Seek. ManageEbillCommand pushes a ManageEBillsViewModel
 * that gets the same model and this instance. SetData reads _SetUpEBillModel with no null check,
 * so the query attributes must be applied before Initialize runs.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Models.Recipients;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills
{
    public sealed partial class
        ManageEBillsDetailsViewModel : SetUpEBillBaseViewModel, IQueryAttributable
    {
        #region Fields

        private ObservableCollection<FullScreenListItem>? _eBills;
        private Jalvitor.Udb.Models.Payees.Payee? _payee;
        private bool _isEBillOff;
        private string? _buttonText;
        private readonly string? _headerAutomationID;
        private int _itemId;

        #endregion

        public ManageEBillsDetailsViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        #region Properties

        public ObservableCollection<FullScreenListItem>? EBills
        {
            get => _eBills;
            set
            {
                _eBills = value;
                RaisePropertyChanged();
            }
        }

        public bool IsEBillOff
        {
            get => _isEBillOff;
            set
            {
                _isEBillOff = value;
                RaisePropertyChanged();
            }
        }

        public string? ButtonText
        {
            get => _buttonText;
            set
            {
                _buttonText = value;
                RaisePropertyChanged();
            }
        }

        #endregion

        #region Commands

        public ICommand ManageEbillCommand { get; set; } = null!;

        #endregion

        #region Inherited Methods

        public override void Initialize()
        {
            SetData();
        }

        public override void InitializeCommands()
        {
            InitializeBaseCommands();

            // The base commands (close, try again, skip) are created first, so every command
            // exists before the page binds to them.
            ManageEbillCommand = CommandHelper.Create(ManageEbill);
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // This replaces any earlier model. Initialize reads this model, so it has to run
            // first.
            _SetUpEBillModel = SetupModelHelpers.ToRecipient(query);
        }

        #endregion

        #region Private Methods

        private void SetData()
        {
            // If the query left the model null, this line throws a NullReferenceException.
            Seek(
                _SetUpEBillModel.EBillingStatus
            );
        }

        private async Task ManageEbill()
        {
            // RefreshPosition is cleared before the push, the same way the base view model clears
            // it before navigating from a recipient setup page.
            _fullScreenModalService.RefreshPosition = false;
            // The popover view model gets the same _SetUpEBillModel and this instance, so it can
            // call back into this page. The `!` only silences the nullable warning and does
            // nothing at run time.
            await _fullScreenModalService.PushAsync(PopoverPages.ManageEBills,
                new ManageEBillsViewModel(_SetUpEBillModel, this!));
        }

        #endregion
    }
}
