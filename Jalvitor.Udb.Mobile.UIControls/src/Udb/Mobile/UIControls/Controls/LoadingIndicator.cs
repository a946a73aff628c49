using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>The spinner a card shows while it loads: it runs while IsLoading is set.</summary>
    public sealed class LoadingIndicator : ActivityIndicator
    {
        public bool IsLoading { get => IsRunning; set => IsRunning = value; }
    }
}
