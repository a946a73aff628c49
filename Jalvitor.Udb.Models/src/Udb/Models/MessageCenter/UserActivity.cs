/*
 * Pairs a case id with a timestamp kept as text.
 */
namespace Jalvitor.Udb.Models.MessageCenter
{
    public sealed class UserActivity
    {
        public string CaseId { get; set; }

        public string TimeStamp { get; set; }
    }
}
