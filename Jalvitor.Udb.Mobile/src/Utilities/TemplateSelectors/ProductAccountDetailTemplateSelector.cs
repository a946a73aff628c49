/*
 * Chooses the cell template for an account-detail tile from the runtime type of each item. The
 * templates are assigned from XAML through write-only properties, and each setter only stores its
 * value.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.ViewModels.Accounts;
using Jalvitor.Udb.Models;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Thickness = Xamarin.Forms.Thickness;

namespace Jalvitor.Udb.Mobile.Utilities.TemplateSelectors;
public sealed partial class ProductAccountDetailTemplateSelector : DataTemplateSelector
{
    /// <summary>
    /// Returned for any item that no case matches, null included.
    /// </summary>
    DataTemplate template1;
    public DataTemplate Template1 { set => this.template1 = value; }

    DataTemplate brandBarTemplate;
    public DataTemplate BrandBarTemplate { set => this.brandBarTemplate = value; }

    DataTemplate totalValueTemplate;
    public DataTemplate TotalValueTemplate { set => this.totalValueTemplate = value; }

    DataTemplate cashTileTemplate;
    public DataTemplate CashTileTemplate { set => this.cashTileTemplate = value; }

    DataTemplate modelsTemplate;
    public DataTemplate ModelsTemplate { set => this.modelsTemplate = value; }

    DataTemplate holdingsTemplate;
    public DataTemplate HoldingsTemplate { set => this.holdingsTemplate = value; }

    DataTemplate portfolioAllocationsTemplate;
    public DataTemplate PortfolioAllocationsTemplate { set => this.portfolioAllocationsTemplate = value; }

    DataTemplate delayedQuotesTemplate;
    public DataTemplate DelayedQuotesTemplate { set => this.delayedQuotesTemplate = value; }

    /// <summary>
    /// The tile's template by its model: the brand bar, total value, cash, models or holdings (by
    /// the tile's type) and portfolio allocation tiles; anything else the first template.
    /// </summary>
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // Type patterns are tried in order, and the first match wins; each of these model types
        // appears in exactly one case.
        switch (item)
        {
            case Jalvitor.Udb.Mobile.Core.Models.RIA.RIABrandBarTileModel _:
                return brandBarTemplate;
            case Jalvitor.Udb.Mobile.Core.Models.RIA.TotalValueTileModel _:
                return totalValueTemplate;
            case Jalvitor.Udb.Mobile.Core.Models.RIA.CashTileModel _:
                return cashTileTemplate;
            // The only type split further: RiaType Holdings selects the holdings template, and
            // every other RiaType selects the models template.
            case Jalvitor.Udb.Mobile.Core.Models.RIA.ModelsAndHoldingsTileModel tile:
                return tile.RiaType == RiaEnum.Holdings ? holdingsTemplate : modelsTemplate;
            case Jalvitor.Udb.Mobile.Core.Models.RIA.PortfolioAllocationModel _:
                return portfolioAllocationsTemplate;
            default:
                return template1;
        }
    }

    /// <summary>
    /// A Last item gets left, top, right and bottom padding of 16, 8, 16 and 16; any other position
    /// gets 16 horizontally and 8 vertically. The value is set on the template itself through
    /// Layout.PaddingProperty.
    /// </summary>
    private void SetPadding(DataTemplate template, ListItemPositionEnum position)
    {
        var padding = position == ListItemPositionEnum.Last ? new Thickness(16, 8, 16, 16) : new Thickness(16, 8);
        template.SetValue(Layout.PaddingProperty, padding);
    }
}
