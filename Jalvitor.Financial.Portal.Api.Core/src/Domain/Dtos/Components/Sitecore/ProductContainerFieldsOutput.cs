/*
 * Content model adding one group name, exposed as the lowercase groupname property.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore
{
    public sealed class ProductContainerFieldsOutput : BaseFieldsOutput
    {
        public string groupname
        {
            get => groupName;
            set => groupName = value;
        }

        private string groupName;
    }
}
