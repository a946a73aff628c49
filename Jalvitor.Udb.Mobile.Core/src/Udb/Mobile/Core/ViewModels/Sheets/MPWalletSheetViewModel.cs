/*
 * A single string command drives this wallet sheet. The "pBlockCardModal" key opens a two-button
 * confirmation alert. When a button is chosen, the sheet closes and a card lock status update is
 * sent to the service handler. Any other key is passed to the command manager. Query attributes,
 * Initialize and OnNavigating have empty bodies, so the sheet takes no input and sets no state
 * before a key arrives.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// Wallet options sheet. A card lock choice asks for confirmation; every other key runs as a
    /// command.
    /// </summary>
    public sealed class MPWalletSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        /// <summary>
        /// Resolved from the app container when the view model is built, and used only for the lock
        /// confirmation alert.
        /// </summary>
        private readonly IDialogService _dialogService = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IDialogService>();

        private ObservableRangeCollection<SheetListItemObservableModel> _sheetItems;

        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems
        {
            get => _sheetItems;
            set => _sheetItems = value;
        }
        public ICommand ManageWalletCommand
        {
            set;
            get;
        }
        /// <summary>
        /// Stays null until InitializeCommands runs. Its handler is an async lambda inside a Forms
        /// Command, so the caller does not see exceptions thrown after the first await.
        /// </summary>
        public Command OptionModalSelectedCommand { get; private set; }
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {

        }
        public sealed override void Initialize()
        {

        }
        public sealed override void InitializeCommands()
        {
            OptionModalSelectedCommand = new Command<string>(async key =>
            {
                switch (key)
                {
                    case "pBlockCardModal":
                        {
                            // The label is used three times: as the alert title, as the second
                            // button's title, and as the value compared against the alert result
                            // when the status is chosen.
                            var label = _cultureHandler.FindResourceKey("BlockCardModalOptionLabel");
                            var isBlockedModalOption = await _dialogService
                                .ShowAlert(label,
                                    _cultureHandler.FindResourceKey("BlockCardModalDisclaimer"),
                                    ctaList: new List<CTAItemModel>
                                    {
                                            new CTAItemModel
                                                {
                                                    Title = _cultureHandler.FindResourceKey("BlockCardModalCTAOption")
                                                },
                                            new CTAItemModel
                                                {
                                                    Title = _cultureHandler.FindResourceKey("BlockCardModalOptionLabel")
                                                }
                                    })
                                .ConfigureAwait(false);

                            // An empty or null result means the alert was dismissed, and the card
                            // status is left unchanged.
                            if (string.IsNullOrEmpty(isBlockedModalOption))
                                break;

                            // The sheet closes before the lock request starts, so the request runs
                            // after the sheet is gone.
                            await Close().ConfigureAwait(false);

                            // If the alert returns the label, meaning the second button was
                            // tapped, CardStatus is "Temporary Lock". If it returns the first
                            // button's text, CardStatus is an empty string. After the earlier
                            // ConfigureAwait(false) calls, this request may run off the UI thread.
                            var cardLockTask = await _serviceHandler
                                .PerformApplicationMethod<ICardLockMethod>(x => x.UpdateMobileCardLockStatus(new CardLockModel { CardStatus = label.Equals(isBlockedModalOption) ? "Temporary Lock" : "" }, false))
                                .StartAsync()
                                .ConfigureAwait(false);

                            break;
                        }
                    default:
                        // Any key other than the block card modal is run as a command.
                        await _commandManager.RunCommand(key).ConfigureAwait(false);
                        break;
                }
            });
        }
        public sealed override async void OnNavigating<TParam>(TParam parameter)
        {

        }
    }
}
