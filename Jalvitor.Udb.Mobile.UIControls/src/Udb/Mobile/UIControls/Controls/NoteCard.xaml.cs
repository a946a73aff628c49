/*
 * A note card that sets the margin of its inner grid and writes plain or formatted message text to
 * one message label. The label's TextType can also be chosen, which decides whether the text is
 * shown as plain text or rendered as HTML. Change handlers update the same label when the card's
 * instance is passed as the bindable.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class NoteCard : Grid
    {
        public Thickness LabelMargin
        {
            set => CardGrid.Margin = value;
        }

        public string Message
        {
            set => MessageLabel.Text = value;
        }

        public FormattedString FormattedMessage
        {
            // Message and FormattedMessage both write MessageLabel, so a caller should use only
            // one of them for a given note.
            set => MessageLabel.FormattedText = value;
        }

        public TextType TextType
        {
            set => MessageLabel.TextType = value;
        }

        public NoteCard()
        {
            InitializeComponent();
        }

        private static void MessagePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is NoteCard noteCard)
            {
                noteCard.MessageLabel.Text = newValue.ToString();
            }
        }

        private static void FormattedMessagePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is NoteCard noteCard)
            {
                // A value that is not a FormattedString becomes null here because of the as-cast,
                // which clears the formatted text.
                noteCard.MessageLabel.FormattedText = newValue as FormattedString;
            }
        }
    }
}
