using System.Threading.Tasks;
using Jalvitor.Udb.Models.MessageCenter;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Builds the payload of a secure message posted to a customer case.
    /// </summary>
    internal static class MessageCenterMessageHelper
    {
        public static Task<string> GetSecureMessageText(long customerCaseId, string messageText)
        {
            return Task.FromResult(JsonConvert.SerializeObject(new SecureMessageTextPayload
            {
                CustomerCaseId = customerCaseId,
                MessageText = messageText
            }));
        }
    }
}
