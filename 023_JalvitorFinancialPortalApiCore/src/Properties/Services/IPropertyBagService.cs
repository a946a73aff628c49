namespace Jalvitor.Properties.Services
{
    /// <summary>
    /// Named property bags shared by the portal's services.
    /// </summary>
    public interface IPropertyBagService
    {
        System.Threading.Tasks.Task<PropertyBagServiceResult> FetchProperties(PropertyBagAliasSearch search);
    }
}
