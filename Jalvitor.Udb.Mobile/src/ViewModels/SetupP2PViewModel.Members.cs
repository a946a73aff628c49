using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Transfers.Enums;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The members the transfer setup screen and its page call, written from their calls.
    /// </summary>
    public sealed partial class SetupP2PViewModel
    {
        private OpenScreenType _screenType;
        private bool _isMemo;
        private string _memo;
        private bool _isMemoVisible;
        private object _toAccountItemForDisplay;
        private bool _isToAccountSelectedValid = true;
        private bool _isConfirmed;

        /// <summary>Whether the screen opens anew or is opened again (its memo then cleared).</summary>
        public OpenScreenType ScreenType { get => _screenType; set => SetValue(ref _screenType, value); }
        public bool IsMemo { get => _isMemo; set => SetValue(ref _isMemo, value); }
        public string Memo { get => _memo; set => SetValue(ref _memo, value); }
        public bool IsMemoVisible { get => _isMemoVisible; set => SetValue(ref _isMemoVisible, value); }

        /// <summary>The recipient chosen, as the page shows it (none until one is chosen).</summary>
        public object ToAccountItemForDisplay { get => _toAccountItemForDisplay; set => SetValue(ref _toAccountItemForDisplay, value); }
        public bool IsToAccountSelectedValid { get => _isToAccountSelectedValid; set => SetValue(ref _isToAccountSelectedValid, value); }

        /// <summary>The exit question's "do not show again" choice.</summary>
        public bool IsConfirmed { get => _isConfirmed; set => SetValue(ref _isConfirmed, value); }

        /// <summary>The screen's operations, run on the screen itself.</summary>
        private SetupP2PViewModel Operations => this;

        /// <summary>
        /// The transfer methods to choose from: the chosen one becomes the transfer's method.
        /// </summary>
        private async Task OpenTransferMethodSheetOp()
        {
            var methods = Enum.GetNames(typeof(TransferMethod));
            var choice = await DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.IAlertService>().DisplayActionSheet(null, Utilities.Constants.Constant.Cancel, null, methods);
            if (!Enum.TryParse(choice, out TransferMethod method))
                return;
            _transferMethod = method;
            SelectedMethod = choice;
            if (_p2PTransferInformation != null)
                _p2PTransferInformation.Method = method;
        }

        /// <summary>
        /// One attempt of an operation: a failure is handed to the error service and the screen stays.
        /// </summary>
        private Task CaptureAttemptOpAsync(Func<Task> operation) => Core.ReturnBody.TryCatch(operation);

        private void Loading() => ShowLoading(true);

        private void StopLoading() => ShowLoading(false);
    }
}
