using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.Error
{
    /// <summary>
    /// The layout being used on the ErrorPage
    /// </summary>
    public sealed partial class ProductCustomErrorLayout : StackLayout
    {
        /// <summary>
        /// Constructor that will initialize the view.
        /// </summary>
        public ProductCustomErrorLayout()
        {
            // Builds the controls declared in this layout's XAML. The layout has no members of its
            // own.
            InitializeComponent();
        }
    }
}
