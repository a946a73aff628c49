namespace Jalvitor.Udb.Client.Models
{
    /// <summary>
    /// The error an API answer carried: its code (the UDB error code's name) and message.
    /// </summary>
    public sealed class ApiError
    {
        public string Code { get; set; }

        public string Message { get; set; }
    }
}

namespace Jalvitor.Udb.Client.Models
{
    /// <summary>
    /// The user's contact id (the Jack Henry contact the push registration keys the device by).
    /// </summary>
    public sealed class UserContactProfile
    {
        public int CcId { get; set; }
    }
}
