/*
 * Sheet page with compiled XAML whose background color can be given as a navigation query
 * parameter. The constructor only loads the markup.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Sheets;
[XamlCompilation(XamlCompilationOptions.Compile), QueryProperty(nameof(BackgroundColor), nameof(BackgroundColor))]
public sealed partial class TitleAndSubTitleSheet : BaseSheetPage
{
    public TitleAndSubTitleSheet() : base()
    {
        InitializeComponent();
    }
}
