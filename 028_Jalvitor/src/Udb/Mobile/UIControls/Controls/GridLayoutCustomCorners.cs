using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class GridLayoutCustomCorners : Grid
    {
        [SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "<Pending>")]
        protected override sealed void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // The left-hand corners become the right-hand ones and the left side is set to zero.
            // This runs on every size allocation, so each pass repeats the swap.
            if (RightIconCornerRadiusContainer.CornerRadius != default)
            {
                RightIconCornerRadiusContainer.CornerRadius = new CornerRadius(0, RightIconCornerRadiusContainer.CornerRadius.TopLeft, RightIconCornerRadiusContainer.CornerRadius.BottomLeft, 0);
            }
        }
    }
}
