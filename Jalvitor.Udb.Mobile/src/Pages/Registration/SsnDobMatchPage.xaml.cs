/*
 * Full-screen page whose constructor only loads its compiled XAML layout and adds no code-behind
 * behavior.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Registration;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Registration
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SsnDobMatchPage : FullScreenBaseContentPage
    {
        public SsnDobMatchPage() : base()
        {
            InitializeComponent();
        }
    }
}
