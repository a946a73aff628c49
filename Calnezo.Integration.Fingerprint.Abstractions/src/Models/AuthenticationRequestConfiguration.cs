using System;

namespace Calnezo.Integration.Fingerprint.Abstractions.Models
{
    /// <summary>
    /// What one authentication prompt asks: its title, the reason shown to the user, the cancel
    /// button's title and whether the device passcode may stand in for the biometric check.
    /// </summary>
    public sealed class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(String title, String reason)
        {
            Title = title;
            Reason = reason;
        }

        public String Title { get; }

        public String Reason { get; }

        public String CancelTitle { get; set; }

        public Boolean AllowAlternativeAuthentication { get; set; }
    }
}
