/*
 * Fetches every chatbot property set in one GET. When a positive brandId is asked for, the result
 * is narrowed in memory to the first entry with that BrandId. When no entry matches, or no brand
 * is asked for, the full fetched sequence comes back unchanged.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Models.Chatbot.Response;

namespace Jalvitor.Elrilia.Login.Client.Services
{
    public sealed class ChatbotServiceClient : LoginServiceBase, IChatbotServiceClient
    {
        private const string BaseUrl = "api/chatbot-properties/";

        public ChatbotServiceClient(Interfaces.ILoginManagerService loginManagerService) : base(loginManagerService)
        {
        }

        public async Task<IEnumerable<ChatbotResponse>> GetChatbotProperties(int brandId = 0, CancellationToken cancellationToken = default)
        {
            var chatbotProperties = await this.GetWithRepeatingAnonymous<IEnumerable<ChatbotResponse>>(BaseUrl, cancellationToken);
            // Zero or a negative brandId skips filtering, so the default of 0 means all brands.
            if (brandId > 0)
            {
                foreach (var chatbotProperty in chatbotProperties)
                {
                    if (brandId == chatbotProperty.BrandId)
                    {
                        return new List<ChatbotResponse>() { chatbotProperty };
                    }
                }
            }
            return chatbotProperties;
        }
    }
}
