/*
 * A tile Grid with a header, a body slot and a footer, defined in XAML. Its setter-only properties
 * forward title, footer text, automation ids, the body view and a footer tap command to those
 * parts. EnableSpacing is the only property stored through SetValue, and its callback adjusts the
 * grid's row spacing. Set each automation id before the matching text, because the text setters
 * read the id at the moment they run.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Windows.Input;
namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UberTile : Grid
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(UberTile));
        
        public static readonly BindableProperty FooterTextProperty = BindableProperty.Create(nameof(FooterText), typeof(string), typeof(UberTile));

        public static readonly BindableProperty FooterTapCommandProperty = BindableProperty.Create(nameof(FooterTapCommand), typeof(ICommand), typeof(UberTile));

        public static readonly BindableProperty IsFooterVisibleProperty = BindableProperty.Create(nameof(IsFooterVisible), typeof(bool), typeof(UberTile), defaultValue: true);

        public static readonly BindableProperty FooterTapCommandParameterProperty = BindableProperty.Create(nameof(FooterTapCommandParameter), typeof(object), typeof(UberTile));

        /// <summary>
        /// Because the default is false, the callback never fires until a different value is
        /// assigned. Until then, RowSpacing keeps whatever value the XAML gives it.
        /// </summary>
        public static readonly BindableProperty EnableSpacingProperty = BindableProperty.Create(nameof(EnableSpacing), typeof(bool), typeof(UberTile), defaultValue: false, propertyChanged: EnableSpacingPropertyChanged);

        public string Title
        {
            // The header's current TitleAutomationId is passed along with the text. If
            // TitleAutomationId is assigned after Title, this call has already used the old id.
            set => spHeader.SetAutomationAndSemanticsProperties(spHeader.TitleAutomationId, value);
        }
        public string TitleDescription
        {
            set => spHeader.TitleDescription = value;
        }
        public string TitleAutomationId
        {
            set => spHeader.TitleAutomationId = value;
        }
        public string FooterText
        {
            // This reads spFooter.TitleAutomationId at call time, so FooterAutomationId must be
            // set first for the id to apply.
            set => spFooter.SetAutomationAndSemanticsProperties(spFooter.TitleAutomationId, value);
        }
        public string FooterDescription
        {
            set => spFooter.TitleDescription = value;
        }
        public string FooterAutomationId
        {
            set => spFooter.TitleAutomationId = value;
        }

        /// <summary>
        /// Assigning a view replaces whatever content the body slot held before.
        /// </summary>
        public View Body { set => body.Content = value; }

        public ICommand FooterTapCommand { set => spFooter.TapCommand = value; }
        public object FooterTapCommandParameter { set => spFooter.TapCommandParameter = value; }

        public bool IsFooterVisible { set => spFooter.IsVisible = value; }

        public bool EnableSpacing
        {
            set => SetValue(EnableSpacingProperty, value);
        }
        public UberTile()
        {
            InitializeComponent();
        }
        private static void EnableSpacingPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is UberTile uberTile)
            {
                  // For example, setting true gives a RowSpacing of 2, and setting it back to
                  // false gives 0.
                  uberTile.SetValue(RowSpacingProperty, (bool)newValue ? 2 : 0);
            }
        }
    }
}
