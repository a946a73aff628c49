using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    /// <summary>
    /// An effect whose platform side runs an animation on the element and reports its end through
    /// OnAnimationCompleted; listeners get the effect as sender and read Parent, the layout that
    /// holds the animated element.
    /// </summary>
    public abstract class OpacityAnimationEffect : RoutingEffect
    {
        protected OpacityAnimationEffect(string effectId) : base(effectId)
        {
        }

        public event EventHandler AnimationCompleted;

        public Element Parent => Element?.Parent;

        /// <summary>
        /// Called from platform code once the animation ends.
        /// </summary>
        public void OnAnimationCompleted() => AnimationCompleted?.Invoke(this, EventArgs.Empty);
    }
}
