// The maker's custom controls library (JALVITOR.XamarinControls), written here from the app's uses.
namespace JALVITOR.XamarinControls.CustomControls
{
    /// <summary>
    /// Where a RadioButtonPlus places its text relative to its indicator.
    /// </summary>
    public enum LabelPosition
    {
        /// <summary>The text stands beside the indicator, after it along the label orientation.</summary>
        Side
    }
}
