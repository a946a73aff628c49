/*
 * Code-behind for a full-screen page whose controls all come from its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.EditApplication
{
    public sealed partial class EditDebitCardPage : FullScreenBaseContentPage
    {
        public EditDebitCardPage()
        {
            // Builds the XAML controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
