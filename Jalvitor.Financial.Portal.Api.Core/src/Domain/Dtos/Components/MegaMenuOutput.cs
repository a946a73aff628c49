/*
 * Menu content piece holding two links under the lowercase names campaignName and experienceName.
 * Either one reads null until it is assigned.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public sealed class MegaMenuOutput: BaseFieldsOutput
    {
        public LinkFieldsOutput campaignName
        {
            get => campaign;
            set => campaign = value;
        }

        public LinkFieldsOutput experienceName
        {
            get => experience;
            set => experience = value;
        }

        private LinkFieldsOutput campaign;
        private LinkFieldsOutput experience;
    }
}
