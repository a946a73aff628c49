/*
 * Checks that the Description extension gives a member's readable text, gives "--" for noreason,
 * and falls back to the member's own name when, as with declinecip, it has no other text.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Xunit;

namespace Jalvitor.Tests.App
{
    public class EnumerationsTests
    {
        [Fact]
        public void DecisionReason_ShowsItsDescription_OrItsNameWhereItHasNone()
        {
            Assert.Equal("Chex Systems Security Freeze", DecisionReasonEnum.chexsystemssecurityfreeze.Description());
            Assert.Equal("--", DecisionReasonEnum.noreason.Description());
            Assert.Equal("declinecip", DecisionReasonEnum.declinecip.Description());
        }
    }
}
