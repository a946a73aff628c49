/*
 * Validating a nickname request with the standard Validator decides whether the account fields are
 * left out of the audit. The tests read that outcome back through
 * AuditablePropertyAttribute.IsPropertyIgnored after each validation. Renaming an account the user
 * does not hold, or no account, marks AccountNumber ignored. Renaming one the user holds does not,
 * and validation on another thread does not change what this flow sees. The last test reads
 * derived flags on two enrollment responses.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Attributes;
using Jalvitor.Udb.Models.CreditScores;
using Xunit;

namespace UdbMobile.UnitTest
{
    public class NicknameAuditTests
    {
        /// <summary>
        /// Builds a request that renames accountNumber, or no account when it is null, for a user
        /// holding the listed account numbers.
        /// </summary>
        private static UdbUpdateNicknameRequest Request(string accountNumber, params string[] userAccountNumbers)
        {
            var userAccounts = new List<Account>();
            foreach (var number in userAccountNumbers)
            {
                userAccounts.Add(new Account { AccountNumber = number });
            }

            return new UdbUpdateNicknameRequest
            {
                OldNickname = "Savings",
                NewNickname = "Rainy day",
                Account = accountNumber is null ? null : new Account { AccountNumber = accountNumber },
                UserAccounts = userAccounts,
            };
        }

        private static bool Validate(UdbUpdateNicknameRequest request)
        {
            return Validator.TryValidateObject(request, new ValidationContext(request), new List<ValidationResult>(), true);
        }

        [Theory]
        [InlineData("1002")]
        [InlineData(null)]
        public void A_rename_of_an_account_the_user_does_not_hold_or_of_no_account_leaves_the_account_fields_out_of_the_audit(string accountNumber)
        {
            // Validation succeeds either way. The difference shows only in what IsPropertyIgnored
            // reports afterwards.
            Assert.True(Validate(Request(accountNumber, "1001")));

            Assert.True(AuditablePropertyAttribute.IsPropertyIgnored("AccountNumber"));
            Assert.True(AuditablePropertyAttribute.IsPropertyIgnored("imgsFrontOnly"));
            // The name check is case-sensitive: "imgsFrontOnly" is ignored but "ImgsFrontOnly" is
            // not.
            Assert.False(AuditablePropertyAttribute.IsPropertyIgnored("ImgsFrontOnly"));
            Assert.False(AuditablePropertyAttribute.IsPropertyIgnored("NewNickname"));
        }

        [Fact]
        public async Task A_rename_of_the_users_own_account_keeps_the_account_fields_and_an_ignore_stays_with_its_own_request()
        {
            // The renamed account 1001 is among the user's 1001 and 1003, so nothing is marked
            // ignored.
            Assert.True(Validate(Request("1001", "1001", "1003")));
            Assert.False(AuditablePropertyAttribute.IsPropertyIgnored("AccountNumber"));

            // A request with no account would mark AccountNumber ignored, but it is validated on a
            // pool thread. The check below shows that marking does not reach this flow.
            await Task.Run(() => Validate(Request(null)));

            Assert.False(AuditablePropertyAttribute.IsPropertyIgnored("AccountNumber"));
        }

        [Fact]
        public void Experian_responses_read_their_business_message_and_status_code_from_the_error_text_and_status()
        {
            var mismatch = new UdbSubmitIDVerificationDataResponse
            {
                ErrorText = "Unable to process the request due to mismatch of Applicant Information with Experian Records"
            };

            // The mismatch flag comes from the error text, and a mismatch is not treated as the
            // default business message.
            Assert.True(mismatch.IsExperianProfileMismatchErrorMessage);
            Assert.False(mismatch.IsDefaultBusinessErrorMessage);
            // Status "0" counts as enrolled, and "Fail" does not.
            Assert.True(new UdbUserCheckResponse { Status = "0" }.IsEnrolled);
            Assert.False(new UdbUserCheckResponse { Status = "Fail" }.IsEnrolled);
        }
    }
}
