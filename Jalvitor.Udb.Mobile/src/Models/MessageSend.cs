using Jalvitor.Udb.Mobile.Resources.AppText;

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// A secure message the app sends to the bank on the user's behalf: its topic, subject, text
    /// and description.
    /// </summary>
    public sealed class MessageSend
    {
        public MessageSend(string topic, string subject, string message, string description)
        {
            Topic = topic;
            Subject = subject;
            Message = message;
            Description = description;
        }

        public string Topic { get; }
        public string Subject { get; }
        public string Message { get; }
        public string Description { get; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The secure messages the app sends itself: the payoff request's topic, and its subject and
    /// description (the entries of their own names in the app's resources).
    /// </summary>
    public static class MessagesConstant
    {
        public const string MessageTopic_Payoff = "Payoff";
        public static string BillPay_Payoff_RequestSubject => UDBTexts.GetText();
        public static string BillPay_Payoff_RequestDescription => UDBTexts.GetText();
    }
}
