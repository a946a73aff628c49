/*
 * Code-behind for a FullScreenBaseContentPage whose content is declared in XAML; the constructor
 * just calls InitializeComponent, leaving layout and markup-defined behaviour to the XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Utilities.Events;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageUploadErrorPage : FullScreenBaseContentPage
    {
        public ImageUploadErrorPage()
        {
            InitializeComponent();
        }
    }
}
