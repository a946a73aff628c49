namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent StatementResponseData.
    /// </summary>
    public sealed class StatementResponseData
    {
        /// <summary>
        /// Raw statement bytes; Newtonsoft.Json writes byte arrays as base64 strings.
        /// </summary>
        public byte[] Statement { get; set; }
    }
}
