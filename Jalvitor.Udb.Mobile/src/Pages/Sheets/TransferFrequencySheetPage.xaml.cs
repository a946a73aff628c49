using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities.BindableProps;
using Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Sheets;
[XamlCompilation(XamlCompilationOptions.Compile)]
public sealed partial class TransferFrequencySheetPage : BaseSheetPage
{

    /// <summary>
    /// Transfer frequency sheet for managed portfolios. It has no QueryProperty, so the query
    /// cannot set its background.
    /// </summary>
    public TransferFrequencySheetPage() : base()
    {
        // Builds the compiled XAML view; position and layout follow from the overrides below.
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
