using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities.BindableProps;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Sheets;

[XamlCompilation(XamlCompilationOptions.Compile), QueryProperty(nameof(BackgroundColor), nameof(BackgroundColor))]
public sealed partial class SelectWireAccountFromSheet : BaseSheetPage
{

    /// <summary>
    /// Sheet for choosing the account a wire is sent from. It is bottom-anchored and stacked, and
    /// its BackgroundColor can be set through the query.
    /// </summary>
    public SelectWireAccountFromSheet() : base()
    {
        // Builds the compiled XAML view.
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
