/*
 * Content model for a full-screen interstitial. It holds primary and secondary call-to-action
 * links, an image and a public product page link, plus a title and a paragraph. BackgroundImage
 * and Logo are LinkFieldsOutput values that have their own storage.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public sealed class FullScreenInterstitialOutput : BaseFieldsOutput
    {
        public LinkFieldsOutput CtaPrimary
        {
            get => ctaPrimary;
            set => ctaPrimary = value;
        }

        public LinkFieldsOutput CtaSecondary
        {
            get => ctaSecondary;
            set => ctaSecondary = value;
        }

        public ImageFieldsOutput Img
        {
            get => image;
            set => image = value;
        }

        public LinkFieldsOutput PublicProductPage
        {
            get => publicProductPage;
            set => publicProductPage = value;
        }

        private LinkFieldsOutput ctaPrimary;
        private LinkFieldsOutput ctaSecondary;
        private ImageFieldsOutput image;
        private LinkFieldsOutput publicProductPage;
        public string Title { get; set; }
        public string Paragraph { get; set; }
        /// <summary>
        /// HeroImage reads and writes through Img, so both share the image field. Assigning
        /// HeroImage = x makes Img return x as well.
        /// </summary>
        public ImageFieldsOutput HeroImage { get => Img; set => Img = value; }
        public LinkFieldsOutput BackgroundImage { get; set; }
        public LinkFieldsOutput Logo { get; set; }
    }
}
