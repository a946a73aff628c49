/*
 * Declares a single parameterless bool method, IsAutomationProcessEnabled, for implementers to
 * supply.
 */
namespace Jalvitor.Udb.Mobile.UIControls.Interfaces
{
    public interface IViewAccessibilityServiceSupport
    {
        bool IsAutomationProcessEnabled();
    }
}
