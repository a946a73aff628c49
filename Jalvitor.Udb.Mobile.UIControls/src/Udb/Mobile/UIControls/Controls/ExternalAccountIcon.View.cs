using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The external account icon's view (its XAML, which the first commit leaves out): the bank's
    /// logo in its frame, over the knockout shown while no logo could be loaded.
    /// </summary>
    public sealed partial class ExternalAccountIcon
    {
        private Frame IconFrame;
        private Xamarin.Forms.Image ExternalBankImage;
        private Grid KnockOutOutContainer;

        private void InitializeComponent()
        {
            Padding = 0;
            HasShadow = false;
            ExternalBankImage = new Xamarin.Forms.Image { Aspect = Aspect.AspectFit };
            IconFrame = new Frame { Padding = 0, HasShadow = false, Content = ExternalBankImage };
            KnockOutOutContainer = new Grid { IsVisible = false };
            Content = new Grid { Children = { IconFrame, KnockOutOutContainer } };
        }
    }
}
