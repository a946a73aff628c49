using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class JalvitorCustomFrame : Frame
    {
        public CornerRadius CornerRadius
        {
            // Only the right-hand corners of the value are used, and they are mirrored onto the
            // container's top and bottom. A container whose radius is still the default keeps
            // square corners.
            set 
            {
                if(RightIconCornerRadiusContainer.CornerRadius != default)
                {
                    RightIconCornerRadiusContainer.CornerRadius = new CornerRadius(0, value.TopRight, value.BottomRight, 0);
                }
            }
        }

        public bool IsRightIconCornerRadiusSameAllCorners
        {
            set
            {
                if (value && RightIconCornerRadiusContainer.CornerRadius != default)
                {
                    CornerRadius = RightIconCornerRadiusContainer.CornerRadius;
                }
            }
        }
    }
}
