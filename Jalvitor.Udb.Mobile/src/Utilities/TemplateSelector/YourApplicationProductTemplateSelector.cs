using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.TemplateSelector;

public sealed partial class YourApplicationProductTemplateSelector : DataTemplateSelector
{
    /// <summary>
    /// XAML sets these templates through write-only properties; only this class reads them.
    /// </summary>
    DataTemplate singleProduct;
    
    public DataTemplate SingleProduct
    {
        set => singleProduct = value;
    }

    DataTemplate multiProduct;

    public DataTemplate MultiProduct
    {
        set => multiProduct = value;
    }

    /// <summary>
    /// An application with more than one product takes the multi-product template; any other
    /// item takes the single-product one.
    /// </summary>
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        => item is AllApplicationsResponse application && application.Products?.Count > 1 ? multiProduct : singleProduct;
}
