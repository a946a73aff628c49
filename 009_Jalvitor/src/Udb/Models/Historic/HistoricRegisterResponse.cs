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
    }
}
