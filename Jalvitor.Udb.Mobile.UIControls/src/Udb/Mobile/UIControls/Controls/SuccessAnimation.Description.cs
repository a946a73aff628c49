using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The screen-reader description of the success popup.
    /// </summary>
    public sealed partial class SuccessAnimation
    {
        string _adaDescription;

        void SetDescription() => AutomationProperties.SetName(this, _adaDescription);
    }
}
