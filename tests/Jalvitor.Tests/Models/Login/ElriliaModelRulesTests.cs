/*
 * Checks two model rules. A create-rule request validates through its own Validate and needs at
 * least one of three delivery flags. A deposit response can be posted unless an item carries a
 * risk factor whose severity is "Error".
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Jalvitor.Elrilia.Models.Alerts;
using Jalvitor.Elrilia.Models.RemoteDeposit;
using Xunit;

namespace Jalvitor.Tests.Models.Login
{
    public class ElriliaModelRulesTests
    {
        [Fact]
        public void CreateRule_WithNoDeliveryChannel_IsInvalid()
        {
            var rule = new ElriliaCreateRuleBase();

            var results = rule.Validate(new ValidationContext(rule)).ToList();

            var result = Assert.Single(results);
            // The one failure names all three flags as its members, in this order.
            Assert.Equal(new[] { "PushNotification", "SendConfirmationEmail", "SendConfirmationText" }, result.MemberNames);
        }

        [Theory]
        [InlineData(true, false, false)]
        [InlineData(false, true, false)]
        [InlineData(false, false, true)]
        public void CreateRule_WithAnyDeliveryChannel_IsValid(bool push, bool email, bool text)
        {
            // Each row turns on exactly one channel, and that alone is enough.
            var rule = new ElriliaCreateRuleBase { PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text };

            Assert.Empty(rule.Validate(new ValidationContext(rule)));
        }

        [Theory]
        [InlineData("Error", false)]
        [InlineData("Warning", true)]
        [InlineData("error", true)]
        public void DepositBatch_IsBlockedOnlyByAnErrorRiskFactor(string severity, bool canPost)
        {
            // The first item has no risk factors. The second mixes "Info" with the severity under
            // test. Lower-case "error" does not block posting, so the severity match is
            // case-sensitive.
            var response = new SingleDepositResponse
            {
                DepositItems = new List<DepositItem>
                {
                    new DepositItem { RiskFactors = new List<RiskFactor>() },
                    new DepositItem { RiskFactors = new List<RiskFactor> { new RiskFactor { Severity = "Info" }, new RiskFactor { Severity = severity } } }
                }
            };

            Assert.Equal(canPost, response.CanPostDepositBatch);
        }
    }
}
