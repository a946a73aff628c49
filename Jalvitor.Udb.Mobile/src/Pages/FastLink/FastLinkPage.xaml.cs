/*
 * Code-behind for a FullScreenBaseContentPage; the constructor runs the base constructor and then
 * InitializeComponent, so the page's own content comes from its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.FastLink;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.FastLink
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FastLinkPage : FullScreenBaseContentPage
    {
        public FastLinkPage() : base()
        {
            InitializeComponent();
        }
    }
}
