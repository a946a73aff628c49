/*
 * Lets the user write or clear the note on a P2P transfer. The transfer arrives through the Shell
 * query, and typing into Message enables saving. Saving writes the note and its label onto that
 * same object, then navigates one level back to the setup route, carrying the object with it.
 * ApplyQueryAttributes must run before the save command fires, because saving works on the
 * received object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.MoveMoney;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class MessageP2PViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Set only by ApplyQueryAttributes and changed in place by SaveMessageAsync before it is
        /// sent back.
        /// </summary>
        private P2PTransferInformation _p2PTransferInformation;
        private string _message;
        private NavigationBarType _navigationType;
        private bool _canSaveMessage;

        private readonly INavigationService _navigationService;
        private ICommand _saveMessageCommand;

        /// <summary>
        /// Any non-null text enables saving, including empty or whitespace-only text; that blank
        /// case is settled at save time by clearing the note.
        /// </summary>
        public string Message { get => _message; set { _message = value; CanSaveMessage = value != null; } }

        public NavigationBarType NavigationType { set => _navigationType = value; }

        public bool CanSaveMessage { set => _canSaveMessage = value; }

        public ICommand SaveMessageCommand { get => _saveMessageCommand; set => _saveMessageCommand = value; }

        public MessageP2PViewModel(INavigationService navigationService, INightlyMaintenanceService nightlyMaintenanceService) : base(nightlyMaintenanceService)
        {
            _navigationService = navigationService;

            SaveMessageCommand = new AsyncCommand(async () =>
                 await SaveMessageAsync());
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            var values = query.Values;

            if (values != null)
            {
                // Only the first query value is used, and it is read back as P2PTransferInformation,
                // so the caller must pass that object as the first entry.
                _p2PTransferInformation = _navigationService.GetDataFromQuery<P2PTransferInformation>(query, query.Keys.FirstOrDefault());
            }
        }

        private async System.Threading.Tasks.Task SaveMessageAsync()
        {
            // With no text ever set, the flag stays false and the command does nothing.
            if (_canSaveMessage)
            {
                // The label defaults to "Add Note" and becomes "Edit Note" only when a non-blank
                // note is stored; for example, "  " trims to length 0, so PayNote becomes null and
                // the label stays "Add Note".
                _p2PTransferInformation.PayNoteLable = "Add Note";

                if (_message.Trim().Length == 0)
                {
                    _p2PTransferInformation.PayNote = null;
                }
                else
                {
                    _p2PTransferInformation.PayNote = _message;
                    _p2PTransferInformation.PayNoteLable = "Edit Note";

                }

                // The "../" prefix goes one level up from the current route, and the updated
                // transfer travels under the "P2PTransferInformation" key for the setup screen to
                // read back.
                await _navigationService.NavigateToAsync($"../{Routes.SetupP2PRoute}", new Dictionary<string, P2PTransferInformation>
                {
                    { "P2PTransferInformation", _p2PTransferInformation }
                });
            }
        }
    }
}
