namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public partial class BaseComponentOutput
    {
        /// <summary>The carousel container's fields, when the component is a carousel (its tiles are the carousel's items).</summary>
        public CarouselContainerFieldsOuput CarouselComponentOutput => Fields as CarouselContainerFieldsOuput;

        /// <summary>The carousel's title and subtitle: the component's headline and subheadline.</summary>
        public string CarouselTitle => Headline;

        public string CarouselSubTitle => Subheadline;
    }
}
