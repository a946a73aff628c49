namespace Jalvitor.Udb.Models.Enrollment.Documents
{
    public sealed class UploadDocResponse
    {
        /// <summary>
        /// The stored document's id (the reply is a pair; its first item).
        /// </summary>
        public string Item1 { get; set; }
    }
}
