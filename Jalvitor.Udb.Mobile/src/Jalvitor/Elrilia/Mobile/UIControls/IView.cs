namespace Jalvitor.Elrilia.Mobile.UIControls.Pages
{
    /// <summary>A view a ripple or scroll handler is pointed at.</summary>
    public interface IView
    {
    }
}
