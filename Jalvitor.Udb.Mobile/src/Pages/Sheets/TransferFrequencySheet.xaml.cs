using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities.BindableProps;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Sheets;
[XamlCompilation(XamlCompilationOptions.Compile), QueryProperty(nameof(BackgroundColor), nameof(BackgroundColor))]
public sealed partial class TransferFrequencySheet : BaseSheetPage
{

    /// <summary>
    /// Transfer frequency sheet that takes BackgroundColor from the navigation query.
    /// </summary>
    public TransferFrequencySheet() : base()
    {
        // Builds the compiled XAML view before the base options take effect.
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
