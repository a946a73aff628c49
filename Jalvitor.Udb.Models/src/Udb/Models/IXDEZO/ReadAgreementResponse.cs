using Jalvitor.Udb.Models.IXDEZO.Enums;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent ReadAgreementResponse.
    /// </summary>
    public sealed class ReadAgreementResponse
    {
        /// <summary>
        /// Enum value; unknown text from a payload fails deserialization instead of mapping to a
        /// default.
        /// </summary>
        public AgreementResponseType AgreementResult { get; set; }
    }
}
