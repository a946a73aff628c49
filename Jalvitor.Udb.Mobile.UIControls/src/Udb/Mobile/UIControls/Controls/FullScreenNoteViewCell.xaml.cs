/*
 * A grid control that shows a formatted note label: assigning FormattedText or
 * FormattedTextAutomationId is passed straight on to the noteLabel element created by
 * InitializeComponent.
 */
namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FullScreenNoteViewCell : Grid
    {
        #region FormattedTextAutomationId

        /// <summary>
        /// The callback casts bindable with as and dereferences it at once, so the property is
        /// meant only for FullScreenNoteViewCell instances, and noteLabel must already exist when
        /// the value is set.
        /// </summary>
        public static readonly BindableProperty FormattedTextAutomationIdProperty = BindableProperty.Create(
            nameof(FormattedTextAutomationId),
            typeof(string),
            typeof(FullScreenNoteViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as FullScreenNoteViewCell;
                view.noteLabel.AutomationId = (string)newValue;
            });

        #endregion
        #region FormattedText

        public static readonly BindableProperty FormattedTextProperty = BindableProperty.Create(
            nameof(FormattedText),
            typeof(FormattedString),
            typeof(FullScreenNoteViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as FullScreenNoteViewCell;
                view.noteLabel.FormattedText = (FormattedString)newValue;
            });

        #endregion

        #region ADADescription

        /// <summary>
        /// Unlike the two properties above, ADADescription has no change callback; the value is
        /// only stored on the bindable object and reaches the UI only through bindings in the
        /// markup.
        /// </summary>
        public static readonly BindableProperty ADADescriptionProperty = BindableProperty.Create(
            nameof(ADADescription),
            typeof(string),
            typeof(FullScreenNoteViewCell));

        #endregion

        /// <summary>
        /// The properties have setters only, so they can be written from code or XAML bindings, but
        /// reading a value needs GetValue with the matching BindableProperty.
        /// </summary>
        public string FormattedTextAutomationId
        {
            set => this.SetValue(FormattedTextAutomationIdProperty, value);
        }

        public FormattedString FormattedText
        {
            set => this.SetValue(FormattedTextProperty, value);
        }

        public string ADADescription
        {
            set => this.SetValue(ADADescriptionProperty, value);
        }

        public FullScreenNoteViewCell()
        {
            this.InitializeComponent();
        }
    }
}
