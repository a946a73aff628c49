using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.Edit
{
    /// <summary>
    /// The page for adding or editting a promo code
    /// </summary>
    public sealed partial class AddEditPromoCodePage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Constructor that will initialize the add or edit promo code
        /// </summary>
        public AddEditPromoCodePage()
        {
            // Builds the controls declared in this page's XAML. Adding and editing a promo code
            // both rely on that markup and its bindings.
            InitializeComponent();
        }
    }
}
