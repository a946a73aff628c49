/*
 * Carries a scheduled transfer through its set-up and edit steps: the amount, the from and to
 * accounts, the frequency, date and count of transfers, plus the request, the details response,
 * edit prompts and titles, ids and the confirmation number. Each property only stores or returns
 * its backing field, so the class checks nothing and callers must keep the values consistent. Many
 * properties are set-only, so a value given to them can't be read back through this class.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Mobile.Models.MoveMoney
{
    public sealed partial class ScheduledTransferModel
    {
        #region Private vars
        private decimal amount;
        private BankAccountExtended transferFrom;
        private BankAccountExtended transferTo;
        private TransferFrequencyType frequency;
        private DateTime scheduledDate;
        /// <summary>
        /// Nullable, so null stands for no count given, while the scheduled date is always a value.
        /// </summary>
        private int? numOfTrans;
        /// <summary>
        /// A double, while the amount it would bound is a decimal, so comparing the two needs an
        /// explicit conversion.
        /// </summary>
        private double achLimitAmount;
        private TransferRequestBank transferRequestBank;
        private bool isEditMode;
        private string transferFromNickName;
        private string transferToNickName;
        private string title;
        private string editPromptTitle;
        private string editPromptSubTitle;
        private string successTilteEdit;
        private EditProcessType editProcessType;
        private BankAccountExtended bankAccountEdit;
        private ScheduledDetailsResponse scheduledDetails;

        /// <summary>
        /// The two ids differ in type: IdTo is an int? and IdFrom a long?, so a long id does not
        /// fit IdTo without a cast.
        /// </summary>
        private int? idTo;
        private long? idFrom;
        private long externalScheduledTransferId;
        private string confirmationNumber;
        private string contributionYearSelected;
        #endregion

        #region Public properties
        /// <summary>
        /// The property's name differs from its field: AmountToPay reads and writes amount.
        /// </summary>
        public decimal AmountToPay { get => amount; set => amount = value; }
        public BankAccountExtended TransferFrom { get => transferFrom; set => transferFrom = value; }
        public BankAccountExtended TransferTo { get => transferTo; set => transferTo = value; }
        public TransferFrequencyType Frequency { get => frequency; set => frequency = value; }
        public DateTime ScheduledDate { get => scheduledDate; set => scheduledDate = value; }
        public int? NumOfTrans { get => numOfTrans; set => numOfTrans = value; }
        public double ACHLimitAmount { set => achLimitAmount = value; }
        /// <summary>
        /// transferRequest and scheduledDetailsResponse start with a lower-case letter and have
        /// setters only.
        /// </summary>
        public TransferRequestBank transferRequest { set => this.transferRequestBank = value; }
        public bool IsEditMode { set => this.isEditMode = value; }
        public string TransferFromNickName { set => this.transferFromNickName = value; }
        public string TransferToNickName { set => this.transferToNickName = value; }
        public string Title { get => this.title; set => this.title = value; }
        public string EditPromptTitle { set => this.editPromptTitle = value; }
        public string EditPromptSubTitle { set => this.editPromptSubTitle = value; }
        public string SuccessTilteEdit { set => this.successTilteEdit = value; }
        public EditProcessType EditProcessType { get => this.editProcessType; set => this.editProcessType = value; }
        public BankAccountExtended BankAccountEdit { set => this.bankAccountEdit = value; }
        public ScheduledDetailsResponse scheduledDetailsResponse { set => this.scheduledDetails = value; }
        public int? IdTo { set => this.idTo = value; }
        public long? IdFrom { set => this.idFrom = value; }
        /// <summary>
        /// Not nullable, so an id that was never set reads as zero in the field.
        /// </summary>
        public long ExternalScheduledTransferId { set => this.externalScheduledTransferId = value; }
        public string ConfirmationNumber { get => this.confirmationNumber; set => this.confirmationNumber = value; }
        /// <summary>
        /// The contribution year is kept as a string, not as a number.
        /// </summary>
        public string ContributionYearSelected { get => this.contributionYearSelected; set => this.contributionYearSelected = value; }
        #endregion
    }
}
