/*
 * Code-behind for a page derived from FullScreenBaseContentPage: the constructor chains to the
 * base constructor, then builds the XAML-declared layout via InitializeComponent.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnrollmentErrorPage : FullScreenBaseContentPage
    {
        public EnrollmentErrorPage():base()
        {
            InitializeComponent();
        }
    }
}
