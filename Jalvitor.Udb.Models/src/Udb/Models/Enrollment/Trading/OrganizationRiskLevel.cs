using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    ///  It contains the details of the OrganizationRiskLevelType type.
    /// </summary>
    public sealed class OrganizationRiskLevel
    {
        /// <summary>
        ///  Unique identifier.
        /// </summary>
        public int Id { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        ///  Type of risk.
        /// </summary>
        public string Name { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        ///  It contains the description that will be displayed in the
        ///  frontend.
        /// </summary>
        public string Description { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
