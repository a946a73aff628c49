using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.ViewControllers
{
    /// <summary>
    /// The controller a tooltip is shown in (TooltipEffect keeps one).
    /// </summary>
    public sealed class EasyTipViewController : UIViewController
    {
    }
}
