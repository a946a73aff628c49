/*
 * Bottom sheet for a wire amount whose background color can be passed in as a navigation query
 * parameter. Its content comes from compiled XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities.BindableProps;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Sheets;

[XamlCompilation(XamlCompilationOptions.Compile), QueryProperty(nameof(BackgroundColor), nameof(BackgroundColor))]
public sealed partial class SelectAmountWireSheet : BaseSheetPage
{
    public SelectAmountWireSheet() : base()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Anchors the sheet to the bottom of the screen.
    /// </summary>
    protected override sealed void SetDefaultPosition() => PageOptions.Options = DevicePosition.Bottom;

    /// <summary>
    /// Presents the sheet's content as a stacked layout.
    /// </summary>
    protected override sealed void SetLayoutOptions() => PageOptions.PresentedOptions = BasePageOptions.PresentedLayout.Stack;
}
