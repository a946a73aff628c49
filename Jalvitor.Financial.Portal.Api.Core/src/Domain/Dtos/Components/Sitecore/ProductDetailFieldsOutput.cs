/*
 * Models a product detail page: its title and its named component lists. It also holds primary and
 * secondary calls to action, each made of a link, a CtaFieldsOutput descriptor and an
 * external-link flag. The product name, a public product page link and an upsell flag complete it.
 * Every member is settable, and only Components starts non-null, as an empty dictionary.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore
{
    public sealed class ProductDetailFieldsOutput : BaseFieldsOutput
    {
        /// <summary>The product page's title (its text as the value).</summary>
        public ClauseOutput PageTitle { get; set; }

        /// <summary>The page's components by their names (a product's option cards under theirs).</summary>
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<BaseComponentOutput>> Components { get; set; } = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<BaseComponentOutput>>();

        public LinkFieldsOutput CtaLink
        {
            get => ctaLink;
            set => ctaLink = value;
        }

        public CtaFieldsOutput CtaType
        {
            get => ctaType;
            set => ctaType = value;
        }

        /// <summary>
        /// Each external flag is set independently of its link. Nothing ties IsCtaExternalLink to
        /// CtaLink, or IsSecondaryCtaExternalLink to SecondaryCta.
        /// </summary>
        public bool IsCtaExternalLink
        {
            get => isCtaExternalLink;
            set => isCtaExternalLink = value;
        }

        public bool IsSecondaryCtaExternalLink
        {
            get => isSecondaryCtaExternalLink;
            set => isSecondaryCtaExternalLink = value;
        }

        /// <summary>
        /// productName is lowercase and is backed by productNameText.
        /// </summary>
        public string productName
        {
            get => productNameText;
            set => productNameText = value;
        }

        public LinkFieldsOutput PublicProductPage
        {
            get => publicProductPage;
            set => publicProductPage = value;
        }

        public LinkFieldsOutput SecondaryCta
        {
            get => secondaryCta;
            set => secondaryCta = value;
        }

        public CtaFieldsOutput SecondaryCtaType
        {
            get => secondaryCtaType;
            set => secondaryCtaType = value;
        }

        /// <summary>
        /// ShowUpsell is a plain bool that is false when never assigned.
        /// </summary>
        public bool ShowUpsell
        {
            get => showUpsell;
            set => showUpsell = value;
        }

        private LinkFieldsOutput ctaLink;
        private CtaFieldsOutput ctaType;
        private bool isCtaExternalLink;
        private bool isSecondaryCtaExternalLink;
        private string productNameText;
        private LinkFieldsOutput publicProductPage;
        private LinkFieldsOutput secondaryCta;
        private CtaFieldsOutput secondaryCtaType;
        private bool showUpsell;
    }
}
