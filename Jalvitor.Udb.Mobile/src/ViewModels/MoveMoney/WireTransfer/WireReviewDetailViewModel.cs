/*
 * Shows a read-only review of a wire transfer before it is submitted. ApplyQueryAttributes
 * deserializes the transfer and the uploaded-file list from navigation query JSON, then turns the
 * transfer into display strings such as names, a formatted address and currency amounts. The
 * submit command serializes both objects back to JSON, rebuilds the note of uploaded file names
 * and navigates to the submit-detail route. The exit command asks for confirmation before
 * returning to the root page, and a "NoBack" query key makes the page call RemoveStack on the
 * navigation service.
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer
{
    public sealed class WireReviewDetailViewModel : BaseViewModel, IQueryAttributable
    {
        #region private Fields

        public readonly IUdbPaymentService _udbPaymentService;
        private readonly IAddressHelper _addressHelper;
        private readonly ILoadingService _loadingService;
        private readonly INavigationService _navigationService;
        private readonly IToastService _toastService;
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;

        /// <summary>
        /// The deserialized transfer is the source for every display string and is the object
        /// re-serialized when moving to the submit step.
        /// </summary>
        private Jalvitor.Udb.Models.Transfers.WireTransfer _wireTransfer;
        private string _transferType;
        private string _transferTo;
        private string _additionalRecipient;
        private string _recipientAddress;
        private string _recipientBankDetails;
        private string _intermediaryBankDetails;
        private string _transferFrom;
        private string _amount;
        private string _transferFee;
        private string _totalPaymentAmount;
        private string _instructions;

        /// <summary>
        /// True when the intermediary routing number is neither null nor empty.
        /// </summary>
        private bool _hasIntermediaryBank;

        /// <summary>
        /// Holds at most one item and is replaced with a new collection by each call to
        /// GetNoteItem.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _noteItems;
        private ObservableCollection<FileUpload> _FileUploadedList;
        #endregion

        #region Public Properties

        public string TransferType { set => SetValue(ref _transferType, value); get => _transferType; }
        public string TransferTo { set => SetValue(ref _transferTo, value); get => _transferTo; }
        public string AdditionalRecipient { set => SetValue(ref _additionalRecipient, value); get => _additionalRecipient; }
        public string RecipientAddress { set => SetValue(ref _recipientAddress, value); get => _recipientAddress; }
        public string RecipientBankDetails { set => SetValue(ref _recipientBankDetails, value); get => _recipientBankDetails; }
        public string IntermediaryBankDetails { set => SetValue(ref _intermediaryBankDetails, value); get => _intermediaryBankDetails; }
        public string TransferFrom { set => SetValue(ref _transferFrom, value); get => _transferFrom; }
        public string Amount { set => SetValue(ref _amount, value); get => _amount; }
        public string TransferFee { set => SetValue(ref _transferFee, value); get => _transferFee; }
        public string TotalPaymentAmount { set => SetValue(ref _totalPaymentAmount, value); get => _totalPaymentAmount; }
        public string Instructions { set => SetValue(ref _instructions, value); get => _instructions; }
        public bool HasIntermediaryBank { set => SetValue(ref _hasIntermediaryBank, value); get => _hasIntermediaryBank; }
        public Jalvitor.Udb.Models.Transfers.WireTransfer WireTransfer { set => SetValue(ref _wireTransfer, value); get => _wireTransfer; }
        public ObservableCollection<FileUpload> FileUploadedList { set => SetValue(ref _FileUploadedList, value); get => _FileUploadedList; }
        public ObservableCollection<FullScreenListItem> NoteItems { set => SetValue(ref _noteItems, value); get => _noteItems; }

        #endregion

        #region Public Commands

        public ICommand GotoSubmitDetailCommand { set; get; }
        public ICommand ExitWiresCommand { set; get; }

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeCommands runs before the services are stored, which works because the command
        /// lambdas read those fields only when a command executes, not when it is created.
        /// </summary>
        public WireReviewDetailViewModel(INavigationService navigationService,
                                                  IDialogService dialogService, IResourceManager resourceManager,
                                                  IErrorService errorService, INightlyMaintenanceService nightlyMaintenanceService, IAddressHelper addressHelper)
        {
            InitializeCommands();
            _addressHelper = addressHelper;
            _navigationService = navigationService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            this._errorService = errorService;

        }

        #endregion

        #region Public Methods

        public sealed override void InitializeCommands()
        {
            GotoSubmitDetailCommand = new Command(async () =>
            {
                // The transfer and the file list are serialized because the query dictionary
                // carries only strings.
                var queryParams = new Dictionary<string, string>
                {
                    { nameof(WireTransfer), WireTransfer.ToJsonObject()},
                    { nameof(FileUploadedList), FileUploadedList.ToJsonObject()},
                };
                GetNoteItem();
                // The route is the plain string "WireSubmitDetailViewModel" produced by nameof.
                await _navigationService.GoToAsync(nameof(WireSubmitDetailViewModel), queryParams);
            });

            ExitWiresCommand = new Command(async () =>
            {
                // The stack is popped back to the root page only when the user confirms the alert.
                var goBack = await _dialogService.DisplayAlert(_resourceManager.GetContent("GoBackTitle"),
                    _resourceManager.GetContent("WireGoBackDesc2"), _resourceManager.GetContent("YesLabel"),
                    _resourceManager.GetContent("NoLabel"));
                // The alert result is compared with the text of the YesLabel resource, the same
                // text passed as the accept button, so both must come from the same key for the
                // match to hold.
                if (goBack == _resourceManager.GetContent("YesLabel"))
                {
                    await _navigationService.PopToRootContentPage();
                }
            });
        }
        /// <summary>
        /// Each section runs only when its key is present. The JSON under WireTransfer must
        /// deserialize to an object, because the lines after it read its members directly.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(nameof(WireTransfer)))
            {
                WireTransfer = query[nameof(WireTransfer)].DeserializeString<Jalvitor.Udb.Models.Transfers.WireTransfer>();

                // SwiftMsg true selects the SwiftMT103 value and false selects CHIPS; the text
                // shown is whatever ToEnumDescription returns for that value.
                TransferType = WireTransfer.SwiftMsg ? WireTransferEnum.WireTransferTypes.SwiftMT103.ToEnumDescription() : WireTransferEnum.WireTransferTypes.CHIPS.ToEnumDescription();
                // Legal name and display name are joined with one space; a null part turns into an
                // empty string in the interpolation, which leaves a leading or trailing space.
                TransferTo = $"{WireTransfer.PayeeExternalAccountLegalName} {WireTransfer.PayeeExternalAccountDisplayName}";
                AdditionalRecipient = WireTransfer.BeneficiaryName;
                // HtmlDecode turns entities such as "&amp;" back into "&" before the text is
                // shown.
                RecipientAddress = $"{System.Net.WebUtility.HtmlDecode(_addressHelper.GetFormattedAddress($"{WireTransfer.BeneficiaryAddressLine1} {WireTransfer.BeneficiaryAddressLine2}", this.WireTransfer.BeneficiaryAddress2, this.WireTransfer.BeneficiaryCity, this.WireTransfer.BeneficiaryState, this.WireTransfer.BeneficiaryZipCode, this.WireTransfer.BeneficiaryCountry))}";
                RecipientBankDetails = WireTransfer.BeneficiaryBankName;
                IntermediaryBankDetails = WireTransfer.IntermediaryBankRoutingNumber;
                TransferFrom = $"{WireTransfer.PayerExternalAccountLegalName} {WireTransfer.PayerExternalAccountDisplayName}";
                // "C" uses the current culture's currency format, so under en-US an amount of
                // 1234.5 shows as "$1,234.50"; the fee and the total are formatted the same way.
                Amount = WireTransfer.Amount.ToString("C");
                TransferFee = WireTransfer.TransactionFee.ToString("C");
                TotalPaymentAmount = WireTransfer.TotalAmount.ToString("C");
                Instructions = WireTransfer.OptionalInstructions;
                // Derived from the routing number just copied into IntermediaryBankDetails, so
                // both null and "" give false.
                HasIntermediaryBank = !string.IsNullOrEmpty(IntermediaryBankDetails);
            }

            if (query.ContainsKey(nameof(FileUploadedList)))
            {
                FileUploadedList = query[nameof(FileUploadedList)].DeserializeString<ObservableCollection<FileUpload>>();
            }

            // Only the key's presence is checked, so any value, including the "true" sent by the
            // back command of WireOptionalInstructionsViewModel, triggers RemoveStack.
            if (query.ContainsKey("NoBack"))
            {
                _navigationService.RemoveStack();
            }
        }

        /// <summary>
        /// Builds the same shape of note as the instructions page, but each line uses the file's
        /// DisplayName, and the header has no space before its newline.
        /// </summary>
        public void GetNoteItem()
        {
            NoteItems = new ObservableCollection<FullScreenListItem>();

            if (FileUploadedList != null && FileUploadedList.Count > 0)
            {
                var noteMessage = $"Uploaded Optional Instructions{Environment.NewLine}";

                foreach (var item in FileUploadedList)
                {
                    noteMessage += $"{item.DisplayName}{Environment.NewLine}";
                }

                NoteItems.Add(new FullScreenListItem()
                {
                    Completed = true,
                    Index = 1,
                    IsEnabled = false,
                    Message = noteMessage,
                    ShowCheck = false,
                    ShowIcon = false
                });
            }
        }

        #endregion
    }
}
