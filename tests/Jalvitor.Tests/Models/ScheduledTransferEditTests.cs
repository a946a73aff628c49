/*
 * Checks derived flags on scheduled-transfer edits and their responses. Same-day one-time holds
 * for frequency Once starting today. ACH holds for an edit from an external account to an external
 * account. A response has errors when its error carries a non-empty message.
 */
using System;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Transfers;
using Xunit;

namespace UdbMobile.UnitTest
{
    public class ScheduledTransferEditTests
    {
        [Theory]
        [InlineData(TransferFrequency.Once, 0, true)]
        [InlineData(TransferFrequency.Once, 1, false)]
        [InlineData(TransferFrequency.OneTime, 0, false)]
        public void Only_a_one_time_edit_starting_today_is_one_time_same_day(TransferFrequency frequency, int daysFromToday, bool expected)
        {
            // The start is set to 3 pm on the chosen day, so only the date decides "today".
            // OneTime is a separate value from Once and is not same-day even when it starts today.
            var edit = new UdbEditScheduledTransferBank
            {
                TransferFrequency = frequency,
                StartSendingDate = DateTime.Today.AddDays(daysFromToday).AddHours(15)
            };

            Assert.Equal(expected, edit.IsOneTimeSameDay);
        }

        [Fact]
        public void An_edit_from_an_external_account_to_an_external_account_is_an_ach_transfer()
        {
            var edit = new UdbEditScheduledTransferBank { ExternalAccountFromId = 7, IsToExternalAccount = true };

            Assert.True(edit.IsACHTransfer);
            // An internal source paying an external account is not ACH.
            Assert.False(new UdbEditScheduledTransferBank { InternalAccountFromId = 3, IsToExternalAccount = true }.IsACHTransfer);
        }

        [Theory]
        [InlineData(null, false)]
        [InlineData("", false)]
        [InlineData("Transfer not found", true)]
        public void An_edit_response_has_errors_only_when_its_error_carries_a_message(string message, bool expected)
        {
            var response = new UdbEditScheduledTransferResponse { Error = new UdbEditScheduledTransferError { Message = message } };

            Assert.Equal(expected, response.HasErrors);
            // A response with no error object reports no errors.
            Assert.False(new UdbEditScheduledTransferResponse().HasErrors);
        }
    }
}
