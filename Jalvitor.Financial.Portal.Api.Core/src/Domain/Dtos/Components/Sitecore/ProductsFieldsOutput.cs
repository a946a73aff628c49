/*
 * Product entry holding a DetailPath string and an Icon image. The Icon reads null until it is
 * assigned.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore
{
    public sealed class ProductsFieldsOutput : BaseFieldsOutput
    {
        public string DetailPath
        {
            get => detailPath;
            set => detailPath = value;
        }

        public ImageFieldsOutput Icon
        {
            get => icon;
            set => icon = value;
        }

        private string detailPath;
        private ImageFieldsOutput icon;
    }
}
