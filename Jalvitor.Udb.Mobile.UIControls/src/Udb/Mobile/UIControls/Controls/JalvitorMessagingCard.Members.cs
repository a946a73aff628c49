using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The card's state and bindable values (its XAML's partner, which the first commit leaves out): the
    /// texts and automation ids its spoken description is built from, and the values a screen binds, each
    /// handed to its setter by the card's own change handlers.
    /// </summary>
    public sealed partial class JalvitorMessagingCard
    {
        private string _titleText;
        private string _contentText;
        private string _iconSource;
        private string _statusLabelAutomationId;
        private string _leftStatusIconAutomationId;
        private string _labelContainerStatusAutomationId;

        /// <summary>The content's formatted text, kept for the card's spoken description.</summary>
        private FormattedString FormattedText { get; set; }

        public static readonly BindableProperty TitleTextProperty = BindableProperty.Create(nameof(TitleText), typeof(string), typeof(JalvitorMessagingCard), null, propertyChanged: TitleChanged);
        public static readonly BindableProperty IconSourceProperty = BindableProperty.Create(nameof(IconSource), typeof(string), typeof(JalvitorMessagingCard), null, propertyChanged: IconSourceChanged);
        public static readonly BindableProperty CardTypeProperty = BindableProperty.Create(nameof(CardType), typeof(MessagingCardType), typeof(JalvitorMessagingCard), MessagingCardType.Alert, propertyChanged: ThemeChanged);
        public static readonly BindableProperty ContentTextProperty = BindableProperty.Create(nameof(ContentText), typeof(string), typeof(JalvitorMessagingCard), null, propertyChanged: TextChanged);
        public static readonly BindableProperty ContentFormattedTextProperty = BindableProperty.Create(nameof(ContentFormattedText), typeof(FormattedString), typeof(JalvitorMessagingCard), null, propertyChanged: FormattedTextChanged);
        public static readonly BindableProperty IsStatusCardProperty = BindableProperty.Create(nameof(IsStatusCard), typeof(bool), typeof(JalvitorMessagingCard), false, propertyChanged: StatusCardLabelPropertyChanged);
        public static readonly BindableProperty IsLoadingProperty = BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(JalvitorMessagingCard), false, propertyChanged: IsLoadingChanged);
    }
}
