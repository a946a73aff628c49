/*
 * Full-screen page with no logic of its own beyond loading its XAML layout.
 */
namespace Jalvitor.Udb.Mobile.Pages;

using Jalvitor.Udb.Mobile.UIControls.Pages;

public sealed partial class ScheduledTransfersDetailsPage : FullScreenBaseContentPage
{
    public ScheduledTransfersDetailsPage()
    {

        InitializeComponent();
     
    }
}
