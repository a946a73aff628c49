/*
 * Checks that the push-messaging configuration keeps what its constructor is given. It also checks
 * that a null for any required credential or address is refused with an ArgumentNullException
 * naming that parameter.
 */
using System;
using Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions;
using Xunit;

namespace Jalvitor.Tests.Integration
{
    public class MarketingCloudConfigurationTests
    {
        /// <summary>
        /// Every required string has a non-null default, so a test nulls only the one it names. The
        /// booleans and the two nulls are passed by position and are the same in every call.
        /// </summary>
        private static MarketingCloudConfiguration Build(string appId = "app", string accessToken = "token", string mid = "mid",
                                                         string senderId = "sender", string serverUrl = "https://mc.example")
        {
            return new MarketingCloudConfiguration(appId, accessToken, mid, true, false, true, false, false, null, null, senderId, serverUrl);
        }

        [Fact]
        public void A_configuration_keeps_its_settings_and_accepts_no_url_handler_or_event_delegate()
        {
            var config = Build();

            Assert.Equal("app", config.AppID);
            Assert.Equal("token", config.AccessToken);
            Assert.Equal("mid", config.MID);
            Assert.True(config.Inbox);
            Assert.False(config.Location);
            Assert.True(config.IsAnalyticsEnabled);
            Assert.Equal("https://mc.example", config.MarketingCloudServerUrl);
            // The two nulls passed to the constructor are accepted and leave both handlers unset.
            Assert.Null(config.UrlHandler);
            Assert.Null(config.EventHandler);
        }

        [Theory]
        [InlineData("appID")]
        [InlineData("accessToken")]
        [InlineData("mid")]
        [InlineData("senderId")]
        [InlineData("marketingCloudServerUrl")]
        public void A_missing_credential_or_address_is_refused_by_name(string missing)
        {
            // Each case sets exactly one argument to null. The expected ParamName must match the
            // constructor's parameter name as written, for example appID with a capital ID.
            var error = Assert.Throws<ArgumentNullException>(() => Build(
                appId: missing == "appID" ? null : "app",
                accessToken: missing == "accessToken" ? null : "token",
                mid: missing == "mid" ? null : "mid",
                senderId: missing == "senderId" ? null : "sender",
                serverUrl: missing == "marketingCloudServerUrl" ? null : "https://mc.example"));

            Assert.Equal(missing, error.ParamName);
        }
    }
}
