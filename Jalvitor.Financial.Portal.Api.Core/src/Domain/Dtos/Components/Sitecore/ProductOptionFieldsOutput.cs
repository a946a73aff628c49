/*
 * Adds no members to BaseFieldsOutput beyond a public parameterless constructor.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore
{
    public sealed class ProductOptionFieldsOutput : BaseFieldsOutput
    {
        public ProductOptionFieldsOutput() { }
    }
}
