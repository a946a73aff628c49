/*
 * An immutable title and message pair, fixed by the constructor because neither property has a
 * setter.
 */
namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbCreditScoreOverlay
    {
        public string Title { get; }
        public string Message { get; }
        public UdbCreditScoreOverlay(string title, string message)
        {
            Title = title;
            Message = message;
        }
    }
}
