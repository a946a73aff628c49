using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Historic
{
    /// <summary>
    /// Represents the response that must be returned by the Historic to let the client know of the registration's status
    /// </summary>
    public sealed class HistoricRegisterResponse
    {
        /// <summary>
        /// Represents the status of the registration
        /// It's 'true' when the action was successfully registered
        /// Otherwise, it's 'false'
        /// </summary>
        public bool Success { [MethodImpl(MethodImplOptions.NoInlining)] get; set; }
    
        /// <summary>
        /// An intercept's entry: the action it asked for, the member (web user and client ids), the
        /// intercept and the kind of the entry.
        /// </summary>
        public EnumRequiredActionType RequiredActionType { get; set; }
        public string WebUserId { get; set; }
        public string ClientId { get; set; }
        public Jalvitor.Udb.Mobile.Models.Enum.HistoricActionAreasMask UserActonArea { get; set; }
        public EnumUserActionType UserActionType { get; set; }
    }
}
