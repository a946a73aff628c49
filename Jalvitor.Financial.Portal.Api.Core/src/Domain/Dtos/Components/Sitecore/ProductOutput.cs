/*
 * BaseComponentOutput subtype with no members, so it can be stored in
 * ProductDetailFieldsOutput.Components lists.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore
{
    public sealed class ProductOutput: BaseComponentOutput
    {
        public ProductOutput() { }
    }
}
