/*
 * Stores a loan payment being set up: the loan paid to, the bank account paid from, the kind of
 * amount, its frequency and dates, and text and visibility flags for manual entry and helper text.
 * Every property is a plain auto-property with no logic, so assigning one never changes another.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers.Enums;
using PropertyChanged;

namespace Jalvitor.Udb.Mobile.Models.Borrow
{
	/// <summary>
	/// Holds payment choices as write-only properties: getters are private, so code outside this
	/// class can set values but never read them back.
	/// </summary>
	public sealed class MakePaymentStateModel
    {
        /// <summary>
        /// DoNotNotify keeps PropertyChanged.Fody from weaving change notification into this
        /// setter; the same applies to every property here.
        /// </summary>
        [DoNotNotify]
        public DateTime DateTransfer { private get; set; }

        /// <summary>
        /// The selected loan and account are stored apart from the item names below, so setting one
        /// leaves the matching name as it was.
        /// </summary>
        [DoNotNotify]
        public BorrowAccountData PayToSelected { private get; set; }
        
        [DoNotNotify]
        public BankAccount PayFromSelected { private get; set; }

        [DoNotNotify]
        public AmountType AmountSelected { private get; set; }

        [DoNotNotify]
        public LoanPaymentFrequency PaymentFrequency { private get; set; }

        [DoNotNotify]
        public bool RepeatUntilCancel { private get; set; }

        [DoNotNotify]
        public int TransactionNumber { private get; set; }

        /// <summary>
        /// This amount is a decimal, while AmountToPay and the manual-amount values are strings, so
        /// no parsing or checking of those strings happens here.
        /// </summary>
        [DoNotNotify]
        public decimal AdditionalPrincipal { private get; set; }

        [DoNotNotify] public string PayToSelectedItemName { private get; set; }
        [DoNotNotify] public string PayFromSelectedItemName { private get; set; }
        [DoNotNotify] public string AmountToPay { private get; set; }
        [DoNotNotify] public string ManualAmountStartAmount { private get; set; }
        [DoNotNotify] public string ManualAmountAllFields { private get; set; }
        [DoNotNotify] public string ManualAmountStartPayFrom { private get; set; }
        [DoNotNotify] public bool ManualAmountVisible { private get; set; }
        [DoNotNotify] public bool DisplayStartPayFromSelectedHelperText { private get; set; }
        [DoNotNotify] public bool DisplayStartAmountPayFromSelectedHelperText { private get; set; }
        [DoNotNotify] public bool DisplayAllFieldsPayFromSelectedHelperText { private get; set; }
        [DoNotNotify] public string LoanPaymentId { private get; set; }
        /// <summary>
        /// This is a separate value from DateTransfer, and each keeps only what was assigned to it.
        /// </summary>
        [DoNotNotify] public DateTime TransferDate { private get; set; }
        /// <summary>
        /// Only the list reference is stored, so later changes the caller makes to the list show
        /// through this property.
        /// </summary>
        [DoNotNotify] public System.Collections.Generic.List<BorrowAccountData> PayToList { private get; set; }
        [DoNotNotify] public System.Collections.Generic.List<BankAccount> PayFromList { private get; set; }
    }
}
