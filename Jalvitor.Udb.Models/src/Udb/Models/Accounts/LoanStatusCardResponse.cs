/*
 * Turns one BorrowAccountDetails into the title, description, bullet rows, state and
 * make-a-payment flag of a loan status card. The constructor stores the details and runs Setup at
 * once, so the card's content is complete when construction returns. Setup tests the loan's flags
 * in a fixed priority order and hands off to one Setup* method, which writes Title, Description,
 * BulletItems and State. The payment-due method can divert to the off-cycle state instead. Phone,
 * MessagingCardType, Icon and Link are not written by this class's code.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class LoanStatusCardResponse
    {
        /// <summary>
        /// Read only by Setup and the Setup* methods. It must be non-null, because Setup
        /// dereferences it straight away.
        /// </summary>
        private BorrowAccountDetails _loanBorrowDetails;
        
        public LoanStatusCardResponse(BorrowAccountDetails loanBorrowDetails)
        {
            _loanBorrowDetails = loanBorrowDetails;
            // Because Setup runs here, details that match no branch make the constructor throw
            // InvalidOperationException, and no card is built.
            Setup();
        }
        
        public string Title { get; set; }
        
        public string Description { get; set; }
        
        public List<LoanStatusCardBulletItem> BulletItems { get; set; }
        
        public LoanStatusCardState State { get; set; }
        
        public LoanStatusCardPhone Phone { get; set; }

        /// <summary>
        /// True in every state except off-cycle and no-due-date, which leave it at its default of
        /// false.
        /// </summary>
        public bool DisplayMakeAPaymentCTA { get; set; }

        /// <summary>How the details screen shows the card (None: not at all), its icon and its link.</summary>
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.MessagingCardType MessagingCardType { get; set; }
        public string Icon { get; set; }
        public StreamLineCardLinkResponse Link { get; set; }

        /// <summary>
        /// Earlier tests win. A loan with payments due shows the payment-due card even when it is
        /// 120 days past due, and the 90-day test must stay before the 30-day one or those loans
        /// would land in the 30-day state. Example: AreLoanPaymentsDue null, IsCurrent false and
        /// NumberOfPastDueDays 45 skip the first two tests and pick PastMaturationDate; with 120
        /// days they pick ThreeMonthsPastDue.
        /// </summary>
        private void Setup()
        {
            if (_loanBorrowDetails.AreLoanPaymentsDue.HasValue
                && _loanBorrowDetails.AreLoanPaymentsDue.Value == true)
            {
                this.SetupLoanPaymentDueState();
            }
            else if (_loanBorrowDetails.IsCurrent == false
                     && _loanBorrowDetails.NumberOfPastDueDays.HasValue
                     && _loanBorrowDetails.NumberOfPastDueDays >= 90)
            {
                this.SetupThreeMonthsPastDueState();
            }
            else if (_loanBorrowDetails.IsCurrent == false
                     && _loanBorrowDetails.NumberOfPastDueDays.HasValue
                     && _loanBorrowDetails.NumberOfPastDueDays >= 30)
            {
                this.SetupPastMaturationDateState();
            }
            else if (_loanBorrowDetails.IsOutsideGracePeriod)
            {
                this.SetupOutsideGracePeriodState();
            }
            else if (_loanBorrowDetails.IsInsideGracePeriod
                     && _loanBorrowDetails.IsCurrent)
            {
                // This branch also requires IsCurrent, so a non-current loan inside its grace
                // period with fewer than 30 past-due days falls through to the later tests.
                this.SetupInsideGracePeriodState();
            }
            else if (_loanBorrowDetails.IsOffCycle)
            {
                // When IsOffCycle is true, OffCycleTypeCode must have a value, or
                // SetupOffcycleState throws ArgumentNullException.
                this.SetupOffcycleState();
            }
            else if (string.IsNullOrEmpty(_loanBorrowDetails.BorrowAccountCode.DueDay)
                     || Convert.ToInt32(_loanBorrowDetails.BorrowAccountCode.DueDay) < 1
                     || Convert.ToInt32(_loanBorrowDetails.BorrowAccountCode.DueDay) > 31)
            {
                // This branch is reached when BorrowAccountCode.DueDay is empty or a number
                // outside 1 to 31. IsNullOrEmpty short-circuits, so Convert.ToInt32 is not given
                // an empty value, but a DueDay that is not an integer makes it throw
                // FormatException instead.
                this.SetupNoDueDateState();
            }
            else
            {
                // A loan with a due day from 1 to 31 that matched none of the earlier flags ends
                // here.
                throw new InvalidOperationException("Unknown Loan Status Card state");
            }
        }
        
        private void SetupThreeMonthsPastDueState()
        {
            this.Title = "This loan account is 90 days past due.";
            this.Description =
                "Please call for details. This may affect your credit score. Late fee and interest charges may apply.";
            this.BulletItems = new List<LoanStatusCardBulletItem>()
            {
                new LoanStatusCardBulletItem(string.Empty, string.Empty), //That's purposed, this line should appear empty in UI.
                new LoanStatusCardBulletItem("Amount of Payment Due", "Payment not available"),
                new LoanStatusCardBulletItem("Make a Payment",
                                             string.Format(
                                                 "Pay minimum amount online, in a branch, or by calling the number below")),
            };
            this.State = LoanStatusCardState.ThreeMonthsPastDue;
            this.DisplayMakeAPaymentCTA = true;
        }
        
        /// <summary>
        /// Setup picks this state for non-current loans 30 to 89 days past due. Its bullets match
        /// the 90-day state; only Title, Description and State differ.
        /// </summary>
        private void SetupPastMaturationDateState()
        {
            this.Title = "This loan account is past the maturation date.";
            this.Description =
                "To avoid over-due fee and interest charges, please call for more information and to make appropriate payment(s).";
            this.BulletItems = new List<LoanStatusCardBulletItem>()
            {
                new LoanStatusCardBulletItem(string.Empty, string.Empty), //That's purposed, this line should appear empty in UI.
                new LoanStatusCardBulletItem("Amount of Payment Due", "Payment not available"),
                new LoanStatusCardBulletItem("Make a Payment",
                                             string.Format(
                                                 "Pay minimum amount online, in a branch, or by calling the number below")),
            };
            this.State = LoanStatusCardState.PastMaturationDate;
            this.DisplayMakeAPaymentCTA = true;
        }
        
        private void SetupLoanPaymentDueState()
        {
            // This checks the details' own DueDay, not BorrowAccountCode.DueDay as Setup does. A
            // missing or out-of-range day diverts to the off-cycle card only when OffCycleTypeCode
            // has a value, which also keeps SetupOffcycleState from throwing.
            if ((string.IsNullOrEmpty(_loanBorrowDetails.DueDay)
                 || Convert.ToInt32(_loanBorrowDetails.DueDay) < 1
                 || Convert.ToInt32(_loanBorrowDetails.DueDay) > 31)
                && _loanBorrowDetails.OffCycleTypeCode.HasValue)
            {
                this.SetupOffcycleState();
                // Returning here skips the payment-due text and leaves DisplayMakeAPaymentCTA at
                // false.
                return;
            }
            
            this.Title = "Loan payments are due.";
            // The amount is MinimumPaymentAmount's own ToString with a dollar sign in front; no
            // rounding is done here.
            this.BulletItems = new List<LoanStatusCardBulletItem>()
            {
                new LoanStatusCardBulletItem("Amount of Payment Due",
                                             "$" + _loanBorrowDetails.MinimumPaymentAmount.ToString()),
                new LoanStatusCardBulletItem("Make a Payment",
                                             string.Format(
                                                 "Pay minimum amount online, in a branch, or by calling the number below")),
            };
            this.State = LoanStatusCardState.ActivePaymentDue;
            this.DisplayMakeAPaymentCTA = true;
            
            // The first matching case picks the description: being outside the grace period wins,
            // then a positive ExtensionDays, then being inside the grace period, which uses
            // GracePeriodLength. Example: not outside and ExtensionDays 3 give "ends in: 3
            // day(s)"; ExtensionDays 0 or null while inside uses GracePeriodLength.
            if (_loanBorrowDetails.IsOutsideGracePeriod)
            {
                this.Description = "Please pay to avoid late fees and interest charges. Payment is past due.";
            }
            else if (_loanBorrowDetails.ExtensionDays.HasValue && _loanBorrowDetails.ExtensionDays.Value > 0)
            {
                this.Description = string.Format("Please pay to avoid late fees and interest charges. If payment isnt due, your grace period ends in: {0} day(s).", _loanBorrowDetails.ExtensionDays.Value);
            }
            else if (_loanBorrowDetails.IsInsideGracePeriod)
            {
                this.Description = string.Format("Please pay to avoid late fees and interest charges. If payment isnt due, your grace period ends in: {0} day(s).", _loanBorrowDetails.GracePeriodLength);
            }
            else
            {
                this.Description = "Please pay to avoid late fees and interest charges.";
            }
        }
        
        private void SetupOutsideGracePeriodState()
        {
            this.Title = "This loan account is past due.";
            this.Description =
                "Please make payment. Payment is past due. Late fee and interest charges may apply.";
            // The label carries NextPaymentDue as MM/dd/yyyy, or n/a when it is null. The value is
            // PastDueAmount with null read as 0, rounded to two places, so 125.456 shows as
            // $125.46.
            this.BulletItems = new List<LoanStatusCardBulletItem>
            {
                new LoanStatusCardBulletItem(string.Format("Amount of Payment Due ({0})", _loanBorrowDetails.NextPaymentDue.HasValue ? _loanBorrowDetails.NextPaymentDue.Value.ToString("MM/dd/yyyy") : "n/a"), 
                                             "$" + Math.Round(_loanBorrowDetails.PastDueAmount.GetValueOrDefault(0), 2)),
                new LoanStatusCardBulletItem("Make a Payment",
                                             string.Format(
                                                 "Pay minimum amount online, in a branch, or by calling the number below."))
            };
            this.State = LoanStatusCardState.PastDuePaymentDue;
            this.DisplayMakeAPaymentCTA = true;
        }
        
        private void SetupInsideGracePeriodState()
        {
            this.Title = "If payment isn't due, the grace period for the loan account ends soon.";
            // Unlike the payment-due state, this uses any ExtensionDays value, even 0.
            // GracePeriodLength is used only when ExtensionDays is null.
            this.Description = string.Format(
                "Please pay to avoid late fees and interest charges. If payment isn't due, your grace period ends in {0} day(s).",
                
                _loanBorrowDetails.ExtensionDays.HasValue 
                    ? this._loanBorrowDetails.ExtensionDays.Value
                    : this._loanBorrowDetails.GracePeriodLength);
            
            // The amount is the absolute value of PayoffAmount minus CurrentBalance, rounded to
            // two places. For example, a payoff of 980.25 and a balance of 1000 give -19.75, shown
            // as $19.75. LoanPayoff must be non-null and PayoffAmount must have a value, or
            // reading it throws.
            this.BulletItems = new List<LoanStatusCardBulletItem>()
            {
                new LoanStatusCardBulletItem(string.Format("Amount Paid ({0})", 
                                             _loanBorrowDetails.NextPaymentDue.HasValue ? _loanBorrowDetails.NextPaymentDue.Value.ToString("MM/dd/yyyy") : "n/a"), 
                                             "$" + Math.Abs(decimal.Round(_loanBorrowDetails.LoanPayoff.PayoffAmount.Value - _loanBorrowDetails.CurrentBalance, 2))),
                new LoanStatusCardBulletItem("Make a Payment",
                                             string.Format(
                                                 "Pay minimum amount online, in a branch, or by calling the number below")),
            };
            this.State = LoanStatusCardState.InsideGracePeriod;
            this.DisplayMakeAPaymentCTA = true;
        }
        
        private void SetupOffcycleState()
        {
            // Only the IsOffCycle path in Setup can arrive here without OffCycleTypeCode, because
            // the payment-due path checks it first.
            if (_loanBorrowDetails.OffCycleTypeCode.HasValue == false)
            {
                throw new ArgumentNullException("_loanBorrowDetails.OffCycleTypeCode");
            }
            
            this.Title =
                "This product doesn't require a regular payment. Please contact your service team to make a payment.";
            this.Description = string.Empty; // Design for this item showed blank
            this.BulletItems = new List<LoanStatusCardBulletItem>()
            {
                new LoanStatusCardBulletItem(string.Empty, string.Empty), //That's purposed, this line should appear empty in UI.
                new LoanStatusCardBulletItem("Amount of Payment Due", "Payment not available"),
                new LoanStatusCardBulletItem("Phone",
                                             string.Format(
                                                 "Call now for more information about making a payment")),
            };
            this.State = LoanStatusCardState.OffcyleAccount;
        }
        
        /// <summary>
        /// This has three rows like the other no-amount states, but only the amount row is filled,
        /// and no make-a-payment flag is set.
        /// </summary>
        private void SetupNoDueDateState()
        {
            this.Title = "This product doesn't require a regular payment.";
            this.Description = string.Empty; // Design for this item showed blank
            this.BulletItems = new List<LoanStatusCardBulletItem>()
            {
                new LoanStatusCardBulletItem(string.Empty, string.Empty), //That's purposed, this line should appear empty in UI.
                new LoanStatusCardBulletItem("Amount of Payment Due", "Payment not available"),
                new LoanStatusCardBulletItem("", string.Empty), //That's purposed, this line should appear empty in UI.
            };
            this.State = LoanStatusCardState.NoPaymentDueAccount;
        }
    }
}
