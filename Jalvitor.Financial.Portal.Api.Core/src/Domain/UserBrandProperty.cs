/*
 * A name and value pair linked to a brand through UserBrandId, which holds a JalvitorBrand value.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class UserBrandProperty
    {
        #region Properties
        public int Id { get; set; }

        public JalvitorBrand UserBrandId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        #endregion
    }
}
