using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Offer component that adds a second set of billboard tile fields to the fields it inherits.
    /// </summary>
    public sealed class OffersComponentOutput : BaseComponentOutput
    {
        /// <summary>
        /// Null until Fields2 is set.
        /// </summary>
        private BillboardTileFieldsOutput _fields2;

        /// <summary>
        /// Set the model for a component that has double fields (i.e. Billboards)
        /// </summary>
        public BillboardTileFieldsOutput Fields2 { set => _fields2 = value; }
    }
}
