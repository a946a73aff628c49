/*
 * Drives a modal dialog whose content comes from a DialogProperties object and whose answer goes
 * back through the base PageResult task. OnInitialize takes that object from args[0] and decides
 * whether the modal shows a navigation bar. When a button is pressed, ButtonCommand closes the
 * modal first and then completes the task with the button's text plus the dialog's AdditionalInfo.
 * The button command reads _dialogData, so OnInitialize or the DialogData setter must run before
 * any press. The color setters write straight into base view-model properties.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.Modals;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    public sealed partial class DialogModalViewModel : BaseViewModel
    {
        private readonly IDialogService _dialogService;
        private readonly IPhoneDialer _phoneDialer;
        private readonly IResourceManager _resourceManager;

        // ------ PROPIERTIES ------
        private TaskCompletionSource<string> _pageResult => base.PageResult;
        /// <summary>
        /// Expression-bodied, so every read fetches base.PageResult anew rather than keeping a copy
        /// taken at construction.
        /// </summary>
        private bool _hasNavBar;
        private DialogProperties _dialogData;
        private bool _isContactNav;
        private System.Windows.Input.ICommand _buttonCommand;
        private System.Windows.Input.ICommand _dialPhoneCommand;

        public bool IsContactNav { set => _isContactNav = value; }
        public bool HasNavBar { set => this._hasNavBar = value; }
        /// <summary>
        /// This and the next three setters are write-only pass-throughs to base properties; this
        /// class keeps no copy of the colors.
        /// </summary>
        public Xamarin.Forms.Color NavBarColor { set => base.HexColor = value; }
        public Xamarin.Forms.Color HeaderColor { set => base.TextColor = value; }
        public Xamarin.Forms.Color RightIconColor { set => base.SecondaryIconColor = value; }
        public Xamarin.Forms.Color MainIconColor { set => base.MainIconColor = value; }
        public DialogProperties DialogData { set => this._dialogData = value; }

        public System.Windows.Input.ICommand ButtonCommand { get => this._buttonCommand; set => this._buttonCommand = value; }
        public System.Windows.Input.ICommand DialPhoneCommand { get => this._dialPhoneCommand; set => this._dialPhoneCommand = value; }
        
        // ------ CONSTRUCTOR ------

        public DialogModalViewModel(IDialogService dialogService, IPhoneDialer phoneDialer, IResourceManager resourceManager)
        {
            _phoneDialer = phoneDialer;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
        }

        // ------ METHODS ------
        public sealed override void InitializeCommands()
        {
            this._buttonCommand = new Xamarin.Forms.Command<string>(async (button) =>
            {
                // The pressed button's command parameter becomes Response, paired with the
                // dialog's AdditionalInfo, before ToTextResult turns it into the string the
                // awaiting caller gets.
                var dialogResult = new DialogModalPopupResult()
                {
                    AdditionalInfo = this._dialogData.AdditionalInfo,
                    Response = button
                };

                // The modal is popped before the result is set, so the caller awaiting PageResult
                // resumes only after the modal has closed.
                await this.PopModalAsync(true);
                // TrySetResult does nothing if the source is already completed, so a second button
                // press after the first completion is ignored.
                this._pageResult?.TrySetResult(dialogResult.ToTextResult());
                return;
            });

            // The parameter is ignored; the command always calls base.OnContactCommand(true).
            this._dialPhoneCommand = new Xamarin.Forms.Command((contact) => base.OnContactCommand(true));
        }

        public sealed override void OnInitialize(params object[] args)
        {
            // The cast throws if args is empty or args[0] is not a DialogProperties.
            this._dialogData = (DialogProperties)args[0];

            // The navigation bar flag is set before the dialog data is shown.
            this.ValidateNavigationBar();
            this.ShowDialogData();
        }

        /// <summary>
        /// If property <see cref="DialogProperties.Title"/> does not equal
        /// <see cref="ResourceKey.ModalScanErrorHeader"/>, then no navigation bar
        /// will appear on the modal
        /// </summary>
        private void ValidateNavigationBar()
        {
            // The comparison is exact and case-sensitive, and it throws if Title is null. The flag
            // is only ever set to true here, never cleared.
            if (this._dialogData.Title.Equals(_resourceManager.TryGetResourceText(ResourceKey.ModalScanErrorHeader)))
            {
                _hasNavBar = true;
                return;
            }

        }

        /// <summary>
        /// Calls <see cref="IPhoneDialer.DialNumberAsync(string)"/> from param to dial a
        /// cell phone number, or any other phone number
        /// </summary>
        /// <param name="phoneNumber">phone number to dial</param>
        private void DialPhoneNumber(string phoneNumber)
        {
            _phoneDialer.DialNumberAsync(phoneNumber);
        }
    }
}
