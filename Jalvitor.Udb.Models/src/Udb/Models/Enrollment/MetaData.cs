/*
 * An error code with a message; the code is zero when unset.
 */
namespace Jalvitor.Udb.Models.Enrollment
{
    public sealed class MetaData
    {
        public int ErrorCode { get; set; }
        public string Message { get; set; }
    }
}
