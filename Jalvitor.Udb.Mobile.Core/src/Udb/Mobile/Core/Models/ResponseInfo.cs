/*
 * Pairs a boolean Status with a text Message for one result.
 */
namespace Jalvitor.Udb.Mobile.Core.Models
{
    public sealed class ResponseInfo
    {
        public bool Status { get; set; }

        public string Message { get; set; }
    }
}
