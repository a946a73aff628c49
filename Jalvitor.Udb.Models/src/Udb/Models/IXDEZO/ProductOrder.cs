/*
 * Names the organization, product and vesting type by number and by name, and flags which cards
 * and checks to order with the account.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent ProductOrder.
    /// </summary>
    public sealed class ProductOrder
    {
        public int OrganizationId { get; set; }

        public int ProductId { get; set; }

        public int VestingTypeId { get; set; }

        /// <summary>
        /// Flags that are never set stay false, so nothing is ordered.
        /// </summary>
        public bool ShouldOrderATMCard { get; set; }

        public bool ShouldOrderDebitCard { get; set; }

        public bool ShouldOrderJointCard { get; set; }

        public bool ShouldOrderChecks { get; set; }

        public string Product { get; set; }   

        public string VestingType { get; set; }
    }
}
