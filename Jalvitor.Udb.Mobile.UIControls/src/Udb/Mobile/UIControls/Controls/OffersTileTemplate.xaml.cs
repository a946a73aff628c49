/*
 * A grid template laid out in compiled XAML that shows an offer title and subtitle. Its write-only
 * properties copy text and automation IDs straight onto the two labels and keep no copy.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OffersTileTemplate : Grid
    {
        #region Constructors
        public OffersTileTemplate()
        {
            InitializeComponent();
        }
        #endregion

        public string OffersTitle
        {
            set
            {
                offerTitleLabel.Text = value;
            }
        }

        public string OffersTitleAutomationId
        {
            set
            {
                // AutomationId can be set only once per element, so assigning this property a
                // second time throws.
                offerTitleLabel.AutomationId = value;
            }
        }

        public string OffersSubTitle
        {
            set
            {
                offerSubTitleLabel.Text = value;
            }
        }

        public string OffersSubTitleAutomationId
        {
            set
            {
                // The same set-once AutomationId rule applies to the subtitle label.
                offerSubTitleLabel.AutomationId = value;
            }
        }
    }
}
