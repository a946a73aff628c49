using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The places of the radio buttons inside a label's formatted text (the messaging card's content): for
    /// each, its place, the text a screen reader says in its stead and its range in the label's text.
    /// </summary>
    public sealed class FormattedTextIndicesEffect : RoutingEffect
    {
        public FormattedTextIndicesEffect() : base("Jalvitor.FormattedTextIndicesEffect")
        {
        }

        public IList<(int Index, string Key, (int Start, int End) Range)> IndicesInfo { get; } = new List<(int Index, string Key, (int Start, int End) Range)>();
    }

    public static class FormattedTextIndicesEffectExtensions
    {
        extension(Effect effect)
        {
            /// <summary>The radio buttons' places the effect holds; none for any other effect.</summary>
            public IList<(int Index, string Key, (int Start, int End) Range)> IndicesInfo
                => (effect as FormattedTextIndicesEffect)?.IndicesInfo ?? new List<(int Index, string Key, (int Start, int End) Range)>();
        }
    }
}
