using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    /// <summary>
    /// Fades the element's color (its background when IsBackgroundColor, else its foreground)
    /// to FinalColor, Step of the way per frame; the platform effect advances Progress from 0 to 1
    /// and then reports the end. Resolves as "Jalvitor.FadeOutColorEffect".
    /// </summary>
    public sealed class FadeOutColorEffect : OpacityAnimationEffect
    {
        public FadeOutColorEffect() : base("Jalvitor." + nameof(FadeOutColorEffect))
        {
        }

        public Color FinalColor { get; set; }

        public bool IsBackgroundColor { get; set; }

        public double Step { get; set; }

        /// <summary>
        /// How far the fade has gone, from 0 (the element's own color) to 1 (FinalColor).
        /// </summary>
        public double Progress { get; set; }

        /// <summary>
        /// Starts the next fade from the element's own color again.
        /// </summary>
        public void ResetValues() => Progress = 0;
    }
}
