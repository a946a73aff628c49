/*
 * Code-behind for the get-started plan page; it only loads its compiled XAML.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class GetStartedPage : UIControls.Pages.FullScreenBaseContentPage
    {
        public GetStartedPage()
        {
            this.InitializeComponent();
        }
    }
}
