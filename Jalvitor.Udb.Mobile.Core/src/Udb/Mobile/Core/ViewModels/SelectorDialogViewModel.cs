/*
 * Backs a two-button dialog. OnInitialize fills the title, message and button labels from a
 * StateChangeReasonDialogModel. Both commands pass their string parameter through OnButtonTapped
 * to the injected ISelectorDialogService, which receives the result. The commands stay null until
 * InitializeCommands runs, so it has to run before any button can invoke them.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Dialog that reports the pressed button's text back through the selector dialog service.
    /// </summary>
    public sealed class SelectorDialogViewModel : BaseViewModel
    {
        #region Private members

        /// <summary>
        /// The property setters below assign these fields directly and raise no change notification
        /// themselves.
        /// </summary>
        private string _title;
        private string _message;
        private string _readTitle;
        private bool _primaryButtonEnabled;
        private string _readMessage;
        private string _primaryButton;
        private string _secondaryButton;
        /// <summary>
        /// These collections are public as fields and also through properties. OnInitialize never
        /// fills them, so they stay null unless a caller assigns them.
        /// </summary>
        public ObservableRangeCollection<SelectorCardObservableModel> _optionsSelected;
        public ObservableRangeCollection<SelectorCardObservableModel> _selectorCardItems;
        private readonly ISelectorDialogService _selectorDialogService;

        #endregion

        #region Public members

        #region Commands

        /// <summary>
        /// Both commands can be set from outside but read only inside this class. A replacement
        /// command assigned from outside bypasses OnButtonTapped.
        /// </summary>
        public ICommand SecondButtonCommand { set; private get; }
        public ICommand PrimaryCommand { set; private get; }

        #endregion

        #region Properties

        public string Title { get => _title; set => _title = value; }

        public bool PrimaryButtonEnabled { set => _primaryButtonEnabled = value; }
        public string Message { get => _message; set => _message = value; }
        public string PrimaryButton { get => _primaryButton; set => _primaryButton = value; }
        public string SecondaryButton { get => _secondaryButton; set => _secondaryButton = value; }

        public ObservableRangeCollection<SelectorCardObservableModel> SelectorCardItems { get => _selectorCardItems; set => _selectorCardItems = value; }
        public ObservableRangeCollection<SelectorCardObservableModel> OptionsSelected { get => _optionsSelected; set => _optionsSelected = value; }

        #endregion

        #endregion

        #region Private Members

        /// <summary>
        /// Has no setter and is never assigned, so it stays null.
        /// </summary>
        private TaskCompletionSource<string> _pageResult { get; }

        #endregion

        #region Page setup and initialization

        public SelectorDialogViewModel(ISelectorDialogService selectorDialogService)
        {
            _selectorDialogService = selectorDialogService;
        }

        #region Base overrides

        public sealed override void InitializeCommands()
        {
            SecondButtonCommand = new Command(async button =>
            {
                // The command parameter must be a string; anything else throws on the cast.
                await OnButtonTapped((string)button);
            });

            // Uses the same handler as the secondary command, so two buttons that pass the same
            // text produce identical results and the caller cannot tell them apart.
            PrimaryCommand = new Command(async button =>
            {
                await OnButtonTapped((string)button);
            });

            // Subscribes on every InitializeCommands call, so calling it twice attaches the
            // handler twice.
            this.PropertyChanged += SelectorDialogViewModel_PropertyChanged;
        }

        public sealed override void OnInitialize(params object[] args)
        {
            // Throws if no arguments are passed; any other argument type leaves the fields
            // unchanged.
            if(args[0] is StateChangeReasonDialogModel reasonDialogModel)
            {
                // Only these four fields are taken from the model. The read title, read message
                // and the primary-enabled flag keep whatever values they had before.
                _title = reasonDialogModel.Title;
                _secondaryButton = reasonDialogModel.SecondaryButton;
                _primaryButton = reasonDialogModel.PrimaryButton;
                // The dialog body is the model's result-instructions text, not a separate message
                // field.
                _message = reasonDialogModel.ResultInstructionsMessage;
            }
        }

        #endregion

        #region Event Handlers

        private void SelectorDialogViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Completes when the service call finishes, so each command's async lambda waits for the
        /// service before returning.
        /// </summary>
        private async Task OnButtonTapped(string button)
        {
            // The result is the button text itself, so callers compare against the exact string
            // that was passed.
            await _selectorDialogService.ReturnDialogActionResult(
                new DialogModalPopupResult
                {
                    DialogResultAction = button
                });
        }
        #endregion

        #endregion
    }
}
