using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    /// The model TradingFeature contains the data of a feature securities.
    /// </summary>
    public sealed class TradingFeature
    {
        /// <summary>
        ///  It's the name of the feature.
        /// </summary>
        public string Name { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        ///  It contains the title with which the feature will be displayed.
        /// </summary>
        public string DisplayName { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        ///  It contains the title of the feature.
        /// </summary>
        public string Description { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        ///  It indicates the date when the feature was enrolled.
        /// </summary>
        public DateTime? Date { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    
        /// <summary>Whether the customer opted into the feature.</summary>
        public bool FeatureOpted { get; set; }
    }
}
