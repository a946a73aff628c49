using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
	public partial class RecipientsTemplate : FullScreenBaseContentPage
    {
        #region Properties

        /// <summary>
        /// These properties are write-only; each forwards straight to BaseContent and keeps no
        /// copy, so a page cannot read back what it set.
        /// </summary>
        public Style TitleStyle
        {
            // BaseContent must already exist when a setter runs, which holds once
            // InitializeComponent has loaded the XAML.
            set => BaseContent.TitleStyle = value;
        }

        public Color TitleTextColor
        {
            set => BaseContent.TitleTextColor = value;
        }

        public string TitleText
        {
            set => BaseContent.TitleText = value;
        }

        public TextAlignment TitleHorizontalTextAlignment
        {
            set => BaseContent.TitleHorizontalTextAlignment = value;
        }

        public TextAlignment TitleVerticalTextAlignment
        {
            set => BaseContent.TitleVerticalTextAlignment = value;
        }

        /// <summary>
        /// The subtitle setters mirror the title setters one for one and forward to BaseContent in
        /// the same way.
        /// </summary>
        public Style SubTitleStyle
        {
            set => BaseContent.SubTitleStyle = value;
        }

        public Color SubTitleTextColor
        {
            set => BaseContent.SubTitleTextColor = value;
        }

        public string SubTitleText
        {
            set => BaseContent.SubTitleText = value;
        }

        public TextAlignment SubTitleHorizontalTextAlignment
        {
            set => BaseContent.SubTitleHorizontalTextAlignment = value;
        }

        public TextAlignment SubTitleVerticalTextAlignment
        {
            set => BaseContent.SubTitleVerticalTextAlignment = value;
        }

        /// <summary>
        /// Setting this replaces the body shown by BaseContent with the given view.
        /// </summary>
        public View BodyContent
        {
            set => BaseContent.BodyContent = value;
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run before any property setter, since every setter writes
        /// through BaseContent.
        /// </summary>
        public RecipientsTemplate()
        {
            this.InitializeComponent();
        }
    }
}
