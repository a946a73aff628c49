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
}
