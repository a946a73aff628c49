using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities.BindableProps;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Sheets;

[XamlCompilation(XamlCompilationOptions.Compile), QueryProperty(nameof(BackgroundColor), nameof(BackgroundColor))]
public sealed partial class SelectAccountSheet : BaseSheetPage
{

    /// <summary>
    /// Account picker sheet. Its BackgroundColor can be set through the navigation query string.
    /// </summary>
    public SelectAccountSheet() : base()
    {
        // Builds the view from the compiled XAML before the base options are applied.
        InitializeComponent();
    }

    /// <summary>
    /// Sets the position of the sheet that will be displayed on the screen
    /// </summary>
    protected override sealed void SetDefaultPosition() => PageOptions.Options = DevicePosition.Bottom;

    /// <summary>
    /// sets layout properties 
    /// </summary>
    protected override sealed void SetLayoutOptions() => PageOptions.PresentedOptions = BasePageOptions.PresentedLayout.Stack;
}
