namespace Jalvitor.Udb.Mobile.Core.Helpers.Accessibility
{
    /// <summary>
    /// The platform's accessibility service, as the controls take it from the dependency service.
    /// </summary>
    public interface IAccessibilityHandler
    {
    }
}
