/*
 * FullScreenBaseContentPage code-behind whose constructor just loads the XAML-declared content
 * through InitializeComponent.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.General
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReferAFriendPage : FullScreenBaseContentPage
    {
        public ReferAFriendPage()
        {
            InitializeComponent();
        }
    }
}
