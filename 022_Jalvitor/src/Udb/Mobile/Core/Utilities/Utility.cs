using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    public static class Utility
    {
        /// <summary>
        /// Whether the text is an e-mail address, by the rule the profile requests carry.
        /// </summary>
        public static bool IsValidEmail(string email) => new EmailAddressAttribute().IsValid(email);
    }
}
