namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Models
{
    /// <summary>
    /// A change of a user's identity data to record: the user, the data (as JSON, secrets masked)
    /// and what happened.
    /// </summary>
    public sealed class HistoricObject
    {
        public HistoricObject(string userName, string data, string message)
        {
            UserName = userName;
            Data = data;
            Message = message;
        }

        public string UserName { get; }
        public string Data { get; }
        public string Message { get; }
    }
}
