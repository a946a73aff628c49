using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    /// The model Feature indicates the features of a product.
    /// </summary>
    public sealed class FeatureType
    {
        /// <summary>
        /// Unique identifier to link feature to user controller
        /// </summary>
        public Guid PublicId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Icon image address
        /// </summary>
        public string IconPath { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Feature identifier
        /// </summary>
        public int Id { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Feature name
        /// </summary>
        public string Name { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Title feature
        /// </summary>
        public string DisplayName { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Change security information
        /// </summary>
        public string Description { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Feature order
        /// </summary>
        public short Order { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Small description
        /// </summary>
        public string ShortDescription { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
