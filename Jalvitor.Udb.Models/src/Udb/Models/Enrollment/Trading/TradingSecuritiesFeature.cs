using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    ///  It contains the feature identifier and the organization risk level.
    /// </summary>
    public sealed class TradingSecuritiesFeature
    {
        /// <summary>
        ///  It contains the feature identifier.
        /// </summary>
        public string Feature { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        ///  It contains information about organization risk level.
        /// </summary>
        public OrganizationRiskLevel RequestedLevel { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
