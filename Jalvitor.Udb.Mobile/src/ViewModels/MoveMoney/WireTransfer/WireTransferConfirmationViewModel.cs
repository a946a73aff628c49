/*
 * Takes a finished wire transfer as JSON from the query, deserializes it into WireTransfer, and
 * derives the display strings the view binds to: transfer type, both parties, the recipient
 * address, bank details, currency-formatted amounts and instructions. After those are set,
 * GetNoteItem rebuilds NoteItems from the transfer's uploaded-file count and file list. Nothing
 * changes unless the query carries a WireTransfer key. CloseWireCommand is the only command.
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer
{
    /// <summary>
    /// Shows the result of a finished wire and lists the uploaded files as a note.
    /// </summary>
    public sealed class WireTransferConfirmationViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Members
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private string _transferType;
        private string _transferTo;
        private string _additionalRecipent;
        private string _recipientAddress;
        private string _recipientBankDetails;
        private string _intermediaryBankDetails;
        private string _transferFrom;
        private string _amount;
        private string _transferFee;
        private string _totalPaymentAmount;
        private string _instructions;
        private bool _hasIntermediaryBank;
        private ObservableCollection<FullScreenListItem> _noteItems;
        private Jalvitor.Udb.Models.Transfers.WireTransfer _wireTransfer;
        #endregion

        #region Public Properties
        /// <summary>
        /// Each setter goes through SetValue, so assigning any of these from ApplyQueryAttributes
        /// raises a property change for the bound view.
        /// </summary>
        public string TransferType { set => SetValue(ref _transferType, value); get => _transferType; }
        public string TransferTo { set => SetValue(ref _transferTo, value); get => _transferTo; }
        public string AdditionalRecipient { set => SetValue(ref _additionalRecipent, value); get => _additionalRecipent; }
        public string RecipientAddress { set => SetValue(ref _recipientAddress, value); get => _recipientAddress; }
        public string RecipientBankDetails { set => SetValue(ref _recipientBankDetails, value); get => _recipientBankDetails; }
        public string IntermediaryBankDetails { set => SetValue(ref _intermediaryBankDetails, value); get => _intermediaryBankDetails; }
        public string TransferFrom { set => SetValue(ref _transferFrom, value); get => _transferFrom; }
        public string Amount { set => SetValue(ref _amount, value); get => _amount; }
        public string TransferFee { set => SetValue(ref _transferFee, value); get => _transferFee; }
        public string TotalPaymentAmount { set => SetValue(ref _totalPaymentAmount, value); get => _totalPaymentAmount; }
        public string Instructions { set => SetValue(ref _instructions, value); get => _instructions; }
        public Jalvitor.Udb.Models.Transfers.WireTransfer WireTransfer { set => SetValue(ref _wireTransfer, value); get => _wireTransfer; }
        public ObservableCollection<FullScreenListItem> NoteItems { set => SetValue(ref _noteItems, value); get => _noteItems; }
        public bool HasIntermediaryBank { set => SetValue(ref _hasIntermediaryBank, value); get => _hasIntermediaryBank; }

        #endregion

        #region Commands
        public ICommand CloseWireCommand { set; get; }
        #endregion

        #region Constructor
        /// <summary>
        /// Unlike the review pages, the services are stored before InitializeCommands runs.
        /// </summary>
        public WireTransferConfirmationViewModel(INavigationService navigationService, IErrorService errorService)
        {
            this._navigationService = navigationService;
            this._errorService = errorService;
            InitializeCommands();
        }
        #endregion

        public sealed override void InitializeCommands()
        {
            // Closing returns to the root page and shows no prompt.
            CloseWireCommand = new Command(async () =>
            {
                await _navigationService.PopToRootContentPage();
            });
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(nameof(WireTransfer)))
            {
                WireTransfer = query[nameof(WireTransfer)].DeserializeString<Jalvitor.Udb.Models.Transfers.WireTransfer>();

                // A true SwiftMsg picks the SwiftMT103 description; false picks the CHIPS
                // description, and ToEnumDescription supplies the shown text.
                TransferType = WireTransfer.SwiftMsg ? WireTransferEnum.WireTransferTypes.SwiftMT103.ToEnumDescription() : WireTransferEnum.WireTransferTypes.CHIPS.ToEnumDescription();
                // The legal name and the display name are joined by one space; for example "Legal
                // Name" and "Checking" give "Legal Name Checking", and a null part becomes empty,
                // leaving a stray space.
                TransferTo = $"{WireTransfer.PayeeExternalAccountLegalName} {WireTransfer.PayeeExternalAccountDisplayName}";
                // The beneficiary name is shown as it is, with no formatting.
                AdditionalRecipient = WireTransfer.BeneficiaryName;
                // The address is built inline here, with two spaces before the city. Missing parts
                // leave blank gaps instead of being removed.
                RecipientAddress = $"{System.Net.WebUtility.HtmlDecode($"{WireTransfer.BeneficiaryAddressLine1} {WireTransfer.BeneficiaryAddressLine2}  {WireTransfer.BeneficiaryCity}, {WireTransfer.BeneficiaryState} {WireTransfer.BeneficiaryZipCode} {WireTransfer.BeneficiaryCountry}")}";
                RecipientBankDetails = WireTransfer.BeneficiaryBankName;
                // Interpolation turns a null routing number into "", so HasIntermediaryBank comes
                // out false for both null and empty.
                IntermediaryBankDetails = $"{WireTransfer.IntermediaryBankRoutingNumber}";
                TransferFrom = $"{WireTransfer.PayerExternalAccountLegalName} {WireTransfer.PayerExternalAccountDisplayName}";
                // The three amounts use the current culture's currency pattern, so the symbol,
                // separators and decimals follow the device settings.
                Amount = WireTransfer.Amount.ToString("C");
                TransferFee = WireTransfer.TransactionFee.ToString("C");
                TotalPaymentAmount = WireTransfer.TotalAmount.ToString("C");
                // The instructions text is copied unchanged and can be null.
                Instructions = WireTransfer.OptionalInstructions;   
                HasIntermediaryBank = !string.IsNullOrEmpty(IntermediaryBankDetails);
                // This must run after WireTransfer is set, because GetNoteItem reads
                // _wireTransfer.
                GetNoteItem();
            }
        }

        /// <summary>
        /// The note is shown based on WireUploadedFileCount and lists each file's FilePath, not its
        /// display name. The file list is not checked separately from the count.
        /// </summary>
        public void GetNoteItem()
        {
            // A new collection is assigned on every call, so applying the query again replaces the
            // note instead of adding a second one.
            NoteItems = new ObservableCollection<FullScreenListItem>();

            // Only the count decides whether a note is built; with a count of 0 NoteItems stays
            // empty.
            if (_wireTransfer.WireUploadedFileCount > 0)
            {
                // Valid only when OptionalSteps is non-null and holds 1 to 140 characters; for
                // example, 140 characters is valid and 141 is not.
                var noteMessage = $"Uploaded Optional Instructions{Environment.NewLine}";

                // Each file adds its FilePath and a newline; with paths "x/a.pdf" and "x/b.png"
                // the message is the heading line, then each path on its own line.
                foreach (var item in _wireTransfer.WireUploadedFiles)
                {
                    noteMessage += $"{item.FilePath}{Environment.NewLine}";
                }

                // The single note has Index 1, Completed true and IsEnabled false, so it is shown
                // for reading only; ShowIcon is not set here.
                NoteItems.Add(new FullScreenListItem()
                {
                    Completed = true,
                    Index = 1,
                    IsEnabled = false,
                    Message = noteMessage,
                    ShowCheck = false
                });
            }
        }
    }
}
