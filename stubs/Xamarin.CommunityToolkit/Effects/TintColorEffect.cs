// Stand-in for Xamarin.CommunityToolkit's tint effect (package not served here): only the members this app calls.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects
{
    /// <summary>
    /// An icon's tint and the lightness under which it applies; ToEffect makes the effect the platform
    /// paints (the headless host paints nothing).
    /// </summary>
    public sealed class TintColorEffect
    {
        public Color TintColor { get; set; }

        public int LightThreshold { get; set; }
    }

    /// <summary>The tint as a routed effect, carrying its values for the platform's effect.</summary>
    public sealed class TintColorRoutingEffect : RoutingEffect
    {
        public TintColorRoutingEffect(TintColorEffect tint) : base("XamarinCommunityToolkit.TintColorEffect") => Tint = tint;

        public TintColorEffect Tint { get; }
    }
}

namespace Xamarin.CommunityToolkit.Extensions
{
    public static class TintColorEffectExtensions
    {
        public static Xamarin.Forms.RoutingEffect ToEffect(this Xamarin.CommunityToolkit.Effects.TintColorEffect tint)
            => new Xamarin.CommunityToolkit.Effects.TintColorRoutingEffect(tint);
    }
}
