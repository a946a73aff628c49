using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class GridLayoutCustomCorners : Grid
    {
        private static readonly PancakeView NoContainer = new PancakeView();

        /// <summary>
        /// The rounded container the grid holds (its first child), whose corners the grid shapes;
        /// a grid without one has square corners to keep.
        /// </summary>
        private PancakeView RightIconCornerRadiusContainer => (Children.Count > 0 ? Children[0] as PancakeView : null) ?? NoContainer;

        [SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "<Pending>")]
        protected override sealed void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // The left-hand corners become the right-hand ones and the left side is set to zero.
            // This runs on every size allocation, so the swap is only made while the left side still has a radius.
            if (RightIconCornerRadiusContainer.CornerRadius.TopLeft != 0 || RightIconCornerRadiusContainer.CornerRadius.BottomLeft != 0)
            {
                RightIconCornerRadiusContainer.CornerRadius = new CornerRadius(0, RightIconCornerRadiusContainer.CornerRadius.TopLeft, 0, RightIconCornerRadiusContainer.CornerRadius.BottomLeft);
            }
        }
    }
}
