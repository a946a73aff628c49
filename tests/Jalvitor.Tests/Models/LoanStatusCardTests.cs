/*
 * Tests how LoanStatusCardResponse picks a card state, bullet values, description and payment
 * prompt from a loan's details. Loan builds one loan whose amounts and due date stay fixed. Each
 * test varies only the fields that steer the state: past-due days, the two flags, grace period,
 * extension days, off-cycle code and the two due days.
 */
using System;
using Jalvitor.Udb.Models.Accounts;
using Xunit;

namespace UdbMobile.UnitTest
{
    public class LoanStatusCardTests
    {
        /// <summary>
        /// Defaults are no past-due days, not past due, a 10-day grace period, and day "15" on both
        /// due days. Amounts carry three decimals so the tests can see how they round to cents.
        /// </summary>
        private static BorrowAccountDetails Loan(int? pastDueDays = null, bool isPastDue = false, int gracePeriod = 10,
                                                 bool? paymentsDue = null, int? extensionDays = null, int? offCycleCode = null,
                                                 string dueDay = "15", string codeDueDay = "15")
        {
            return new BorrowAccountDetails
            {
                NumberOfPastDueDays = pastDueDays,
                IsPastDue = isPastDue,
                GracePeriod = gracePeriod,
                AreLoanPaymentsDue = paymentsDue,
                ExtensionDays = extensionDays,
                OffCycleTypeCode = offCycleCode,
                DueDay = dueDay,
                BorrowAccountCode = new BorrowAccountCode { DueDay = codeDueDay },
                MinimumPaymentDue = 250.50m,
                PastDueAmount = 120.456m,
                DueDate = new DateTime(2024, 3, 15),
                OutstandingBalance = 1000m,
                LoanPayoff = new LoanPayoffDetails { PayoffAmount = 1012.345m },
            };
        }

        [Fact]
        public void A_loan_with_payments_due_shows_the_minimum_payment_and_the_payment_prompt()
        {
            var card = new LoanStatusCardResponse(Loan(paymentsDue: true));

            Assert.Equal(LoanStatusCardState.ActivePaymentDue, card.State);
            // The 250.50 minimum payment is shown as currency with two decimals.
            Assert.Equal("$250.50", card.BulletItems[0].Value);
            Assert.True(card.DisplayMakeAPaymentCTA);
            Assert.Equal("Please pay to avoid late fees and interest charges.", card.Description);
        }

        [Theory]
        [InlineData(95, LoanStatusCardState.ThreeMonthsPastDue)]
        [InlineData(90, LoanStatusCardState.ThreeMonthsPastDue)]
        [InlineData(45, LoanStatusCardState.PastMaturationDate)]
        [InlineData(30, LoanStatusCardState.PastMaturationDate)]
        [InlineData(29, LoanStatusCardState.PastDuePaymentDue)]
        public void A_past_due_loan_gets_the_card_of_its_longest_overdue_band(int pastDueDays, LoanStatusCardState expected)
        {
            // The band edges sit at 90 and 30 days: 90 and 30 land in the higher band, and 29
            // falls to the ordinary past-due card.
            var card = new LoanStatusCardResponse(Loan(pastDueDays, isPastDue: true));

            Assert.Equal(expected, card.State);
            Assert.True(card.DisplayMakeAPaymentCTA);
        }

        [Fact]
        public void A_loan_past_its_grace_period_shows_the_past_due_amount_with_the_due_date()
        {
            // 11 days against a 10-day grace period is one day beyond it. That gives the past-due
            // card even though IsPastDue is false.
            var card = new LoanStatusCardResponse(Loan(pastDueDays: 11, gracePeriod: 10));

            Assert.Equal(LoanStatusCardState.PastDuePaymentDue, card.State);
            Assert.Equal("Amount of Payment Due (03/15/2024)", card.BulletItems[0].Label);
            // 120.456 shows as $120.46.
            Assert.Equal("$120.46", card.BulletItems[0].Value);
        }

        [Theory]
        [InlineData(null, "10 day(s)")]
        [InlineData(3, "3 day(s)")]
        [InlineData(0, "0 day(s)")]
        public void A_current_loan_inside_its_grace_period_counts_the_extension_days_else_the_grace_period(int? extensionDays, string daysLeft)
        {
            // 10 past-due days equal the 10-day grace period, so the loan is still inside it.
            var card = new LoanStatusCardResponse(Loan(pastDueDays: 10, gracePeriod: 10, extensionDays: extensionDays));

            Assert.Equal(LoanStatusCardState.InsideGracePeriod, card.State);
            // Null extension days fall back to the grace period's 10, while 0 is shown as given.
            Assert.EndsWith("grace period ends in " + daysLeft + ".", card.Description);
            Assert.Equal("Amount Paid (03/15/2024)", card.BulletItems[0].Label);
            Assert.Equal("$12.34", card.BulletItems[0].Value);
        }

        [Theory]
        [InlineData(12, null, "Payment is past due.")]
        [InlineData(5, 4, "ends in: 4 day(s).")]
        [InlineData(5, 0, "ends in: 10 day(s).")]
        [InlineData(0, null, "interest charges.")]
        public void A_due_payment_describes_the_grace_period_it_is_in(int pastDueDays, int? extensionDays, string ending)
        {
            // With payments due, 12 days is beyond the 10-day grace period. At 5 days the ending
            // counts extension days: 4 stays 4, but 0 falls back to the grace period's 10, unlike
            // the inside-grace card, which shows 0. At 0 days the plain late-fee prompt is shown.
            var card = new LoanStatusCardResponse(Loan(pastDueDays, paymentsDue: true, extensionDays: extensionDays));

            Assert.Equal(LoanStatusCardState.ActivePaymentDue, card.State);
            Assert.EndsWith(ending, card.Description);
        }

        [Fact]
        public void An_off_cycle_loan_gets_the_call_us_card_without_the_payment_prompt()
        {
            // Off-cycle code 2 with nothing else set gives the call-us card.
            var card = new LoanStatusCardResponse(Loan(offCycleCode: 2));

            Assert.Equal(LoanStatusCardState.OffcyleAccount, card.State);
            Assert.False(card.DisplayMakeAPaymentCTA);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("0")]
        [InlineData("32")]
        public void A_due_payment_without_a_valid_due_day_on_an_off_cycle_loan_gets_the_off_cycle_card(string dueDay)
        {
            // With off-cycle code 1 and payments due, a missing due day or one outside 1 to 31
            // (here null, 0 and 32) gives the off-cycle card.
            var card = new LoanStatusCardResponse(Loan(paymentsDue: true, offCycleCode: 1, dueDay: dueDay));

            Assert.Equal(LoanStatusCardState.OffcyleAccount, card.State);
        }

        [Fact]
        public void A_loan_without_a_regular_due_day_gets_the_no_payment_card_and_one_with_no_state_is_refused()
        {
            // An empty due day on the account code gives the no-payment card. The default loan
            // matches no state, and the constructor throws.
            Assert.Equal(LoanStatusCardState.NoPaymentDueAccount, new LoanStatusCardResponse(Loan(codeDueDay: "")).State);
            Assert.Throws<InvalidOperationException>(() => new LoanStatusCardResponse(Loan()));
        }
    }
}
