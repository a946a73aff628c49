/*
 * Full-screen page whose constructor only loads the layout defined in its XAML.
 */
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages;

public sealed partial class SelectOTPMethodPage : FullScreenBaseContentPage
{
    public SelectOTPMethodPage()
    {
        InitializeComponent();
    }
}
