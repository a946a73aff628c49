using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// How the label breaks or cuts text that does not fit, which the platform renderer applies
    /// (a positive MaxLines cuts the tail whatever is chosen). Cutting the tail, as the label's
    /// own line-break mode does, unless set.
    /// </summary>
    public sealed partial class LabelTextTruncation
    {
        public enum TruncateNotLetter
        {
            TruncateNotLetterTypeWordWrap,
            TruncateNotLetterTypeTailTruncation,
            TruncateNotLetterTypeMiddleTruncation,
            TruncateNotLetterTypeHeadTruncation,
            TruncateNotLetterTypeCharacterWrap,
            TruncateNotLetterTypeClip
        }

        public static readonly BindableProperty TruncateNotLetterTypeProperty =
            BindableProperty.Create(nameof(TruncateNotLetterType), typeof(TruncateNotLetter), typeof(LabelTextTruncation), TruncateNotLetter.TruncateNotLetterTypeTailTruncation);

        public TruncateNotLetter TruncateNotLetterType
        {
            get => (TruncateNotLetter)GetValue(TruncateNotLetterTypeProperty);
            set => SetValue(TruncateNotLetterTypeProperty, value);
        }
    }
}
