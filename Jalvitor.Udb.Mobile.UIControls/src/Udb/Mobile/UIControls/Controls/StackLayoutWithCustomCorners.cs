/*
 * On every size allocation, keeps only the bottom corners of its radius and sets the top ones to
 * zero. When its own CornerRadius is default, it takes the radius from the
 * CustomFrameEmptyContainer reached through Container, then a FormSelectList, then that list's
 * Container. For example, a frame radius of 12 becomes (0, 0, 12, 12). Because this runs on every
 * allocation, the rounded bottom stays the same after the first run.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class StackLayoutWithCustomCorners : StackLayout
    {
        [SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "<Pending>")]
        protected override sealed void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            var corners = CornerRadius;
            if(corners == default)
            {
                if (Container is FormSelectList formSelectList)
                {
                    if(formSelectList.Container is CustomFrameEmptyContainer customFrameEmptyContainer)
                    {
                        // Frame.CornerRadius is a single number, and it converts to a CornerRadius
                        // with all four corners equal.
                        corners = customFrameEmptyContainer.CustomFrame.CornerRadius;                   
                    }
                }
            }

            if (corners != default)
            {
                // A radius with both bottom corners at zero becomes default. The next allocation
                // then looks up the frame again and gets the same result.
                CornerRadius = new CornerRadius(0, 0, corners.BottomLeft, corners.BottomRight);
            }
        }
    }
}
