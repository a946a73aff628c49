using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// Opens the device's mail composer with one recipient.
    /// </summary>
    public static class ComposeEmail
    {
        public static Task ComposeAnEmail(string to, string subject, string body)
            => Email.ComposeAsync(new EmailMessage { To = new List<string> { to }, Subject = subject, Body = body });
    }
}
