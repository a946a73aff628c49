namespace Jalvitor.Udb.Client.Models
{
    /// <summary>
    /// The envelope the UDB API answers in: Status is SUCCESS or ERROR; on ERROR, Message holds
    /// the error and Data is not sent.
    /// </summary>
    public sealed class UdbResponse<T>
    {
        public string Status { get; set; }

        public string Message { get; set; }

        public T Data { get; set; }
    }
}
