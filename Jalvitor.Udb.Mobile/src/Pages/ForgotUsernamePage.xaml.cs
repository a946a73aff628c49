/*
 * Full-screen page built entirely from its compiled XAML; the constructor only loads that markup
 * into the page.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ForgotUsernamePage : FullScreenBaseContentPage
    {
        public ForgotUsernamePage()
        {
            InitializeComponent();
        }
    }
}
