namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    /// <summary>
    /// A marketing billboard's content as the site gives it: its image, three headlines and the
    /// address its button opens.
    /// </summary>
    public sealed partial class BillBoardComponentOutput
    {
        public string imgUrl { get; set; }
        public string textHeadline1 { get; set; }
        public string textHeadline2 { get; set; }
        public string textHeadline3 { get; set; }
        public string vanityUrl { get; set; }

        /// <summary>The experience (campaign) the billboard belongs to.</summary>
        public string ExperienceId { get; set; }

        /// <summary>The billboard's own image (an address, or a path on the content site).</summary>
        public string ImageSource { get; set; }

        /// <summary>The background image's address: the billboard's image.</summary>
        public string BgImageUrl => imgUrl;

        /// <summary>The background video's address, when the billboard plays one.</summary>
        public string VideoSrc { get; set; }

        /// <summary>The billboard's title: its first headline.</summary>
        public object TitleModel => textHeadline1;

        /// <summary>The billboard's call to action: the address it opens.</summary>
        public object CTAModel => vanityUrl;
    }
}
