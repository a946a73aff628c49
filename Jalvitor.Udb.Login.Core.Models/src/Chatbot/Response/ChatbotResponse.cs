/*
 * Carries a named string value tagged with a brand identifier.
 */
namespace Jalvitor.Udb.Login.Core.Models.Chatbot.Response;

public sealed class ChatbotResponse
{
    public string Name { get; set; }

    public string Value { get; set; }

    public int BrandId { get; set; }
}
