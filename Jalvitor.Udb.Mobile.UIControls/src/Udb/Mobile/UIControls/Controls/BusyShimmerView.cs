using Syncfusion.XForms.Shimmer;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// A tile's loading placeholder: while IsBusy it shimmers in place of its content.
    /// </summary>
    public sealed class BusyShimmerView : SfShimmer
    {
        public BusyShimmerView()
        {
            IsActive = false;
        }

        public bool IsBusy
        {
            get => IsActive;
            set => IsActive = value;
        }
    }
}
