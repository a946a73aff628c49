/*
 * Declares one call returning the chatbot properties for an integer brand id as a sequence of
 * ChatbotResponse items.
 */
using Jalvitor.Udb.Login.Core.Models.Chatbot.Response;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Elrilia.Login.Client.Interfaces
{
    public interface IChatbotServiceClient
    {
        Task<IEnumerable<ChatbotResponse>> GetChatbotProperties(int brandId, CancellationToken cancellationToken);
    }
}
