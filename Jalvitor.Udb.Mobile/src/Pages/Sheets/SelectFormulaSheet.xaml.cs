/*
 * Sheet page on the base sheet class whose constructor only loads its compiled XAML and sets no
 * position or layout options.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Sheets;

[XamlCompilation(XamlCompilationOptions.Compile)]
public sealed partial class SelectFormulaSheet : BaseSheetPage
{

    public SelectFormulaSheet() : base()
    {
        InitializeComponent();
    }
}
