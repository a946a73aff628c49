using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Behaviors.Animations
{
    /// <summary>
    /// A set of animations a page keeps as a resource (the recipient pages' visibility fades).
    /// </summary>
    public sealed class AnimationCollection : List<FadeAnimation>
    {
    }

    /// <summary>
    /// A fade to an opacity over a length of time (milliseconds) with an easing; a disabled one is
    /// not run.
    /// </summary>
    public sealed class FadeAnimation : BindableObject
    {
        public bool Disabled { get; set; }
        public double Opacity { get; set; }
        public uint Length { get; set; }
        public Easing Easing { get; set; }
    }
}
