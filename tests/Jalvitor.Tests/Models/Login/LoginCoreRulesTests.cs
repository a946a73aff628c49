/*
 * Pins three login-core rules. ResponseWrapper's Status text is the lower-case name of its status.
 * The claim-name constants equal the Claims property names. TypeHelper.GetPropertyName refuses an
 * expression that computes a value instead of reading a property.
 */
using System;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Core.Models;
using Jalvitor.Udb.Login.Core;
using Jalvitor.Udb.Login.Core.Extensions;
using Jalvitor.Udb.Login.Core.Models;
using Constants = Jalvitor.Udb.Login.Core.Constants;
using Xunit;

namespace Jalvitor.Tests.Models.Login
{
    public class LoginCoreRulesTests
    {
        [Theory]
        [InlineData(ResponseStatus.Success, "success")]
        [InlineData(ResponseStatus.Fail, "fail")]
        [InlineData(ResponseStatus.Error, "error")]
        public void ResponseWrapper_Status_IsTheStatusDescription(ResponseStatus status, string expected)
        {
            var wrapper = new ResponseWrapper(default, status, "message", null);

            Assert.Equal(expected, wrapper.Status);
        }

        [Fact]
        public void ClaimNames_AreTheClaimsPropertyNames()
        {
            Assert.Equal(
                new[] { "UserId", "Username", "BrandId", "CIF", "UserSubType" },
                new[] { Constants.UserIdClaim, Constants.UsernameClaim, Constants.BrandId, Constants.CifClaim, Constants.UserSubType });
        }

        [Fact]
        public void GetPropertyName_RejectsAnExpressionThatReadsNoProperty()
        {
            // c.UserId + 1 adds to the property rather than simply reading it, so
            // ArgumentException is expected.
            Assert.Throws<ArgumentException>(() => TypeHelper.GetPropertyName((Claims c) => c.UserId + 1));
        }
    }
}
