/*
 * A content view whose layout is entirely defined by its compiled XAML, which the constructor
 * loads.
 */
namespace Jalvitor.Udb.Mobile.Views
{
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class EnrollmentFooterLazyContent : ContentView
    {
        public EnrollmentFooterLazyContent()
        {
            InitializeComponent();
        }
    }
}
