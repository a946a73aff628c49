/*
 * A frame whose content is a rounded container. Its write-only CornerRadius setter copies only the
 * right-hand corners onto that container and sets the left-hand ones to zero. This happens only
 * when the container already has a non-default radius. If the content is not a PancakeView, either
 * setter throws NullReferenceException.
 */
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class JalvitorCustomFrame : Frame
    {
        /// <summary>
        /// The rounded container the frame holds (its content), whose corners the frame's radius shapes.
        /// </summary>
        private PancakeView RightIconCornerRadiusContainer => Content as PancakeView;

        public CornerRadius CornerRadius
        {
            set 
            {
                if(RightIconCornerRadiusContainer.CornerRadius != default)
                {
                    RightIconCornerRadiusContainer.CornerRadius = new CornerRadius(0, value.TopRight, 0, value.BottomRight);
                }
            }
        }

        public bool IsRightIconCornerRadiusSameAllCorners
        {
            set
            {
                if (value && RightIconCornerRadiusContainer.CornerRadius != default)
                {
                    // Feeds the container's own radius back through the CornerRadius setter. For
                    // example, (8, 8, 8, 8) becomes (0, 8, 0, 8).
                    CornerRadius = RightIconCornerRadiusContainer.CornerRadius;
                }
            }
        }
    }
}
