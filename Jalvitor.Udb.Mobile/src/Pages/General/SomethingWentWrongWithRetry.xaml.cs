/*
 * Code-behind for a page derived from SomethingWentWrongPage, adding nothing beyond loading its
 * XAML after the base constructor runs.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.General
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SomethingWentWrongWithRetryPage : SomethingWentWrongPage
    {
        public SomethingWentWrongWithRetryPage():base()
        {
            InitializeComponent();
        }
    }
}
