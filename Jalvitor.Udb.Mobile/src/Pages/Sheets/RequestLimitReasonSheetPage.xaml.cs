/*
 * Sheet page on the base sheet class whose constructor only loads its XAML. It carries no
 * attributes and overrides neither the position nor the layout.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Microsoft.Extensions.DependencyInjection;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Models;

namespace Jalvitor.Udb.Mobile.Pages.Sheets;
public sealed partial class RequestLimitReasonSheetPage : BaseSheetPage
{
    public RequestLimitReasonSheetPage() : base()
    {
        InitializeComponent();
    }
}
