/*
 * Header grid for tiles, showing a title and a subtitle, each paired with an accessibility
 * description and an automation id, plus a description for the header as a whole. Seven
 * setter-only bindable properties hold these strings and are read by the XAML that
 * InitializeComponent builds. None registers a change callback, so code never reacts when a value
 * changes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class TileHeader : Grid
    {
        /// <summary>
        /// All seven properties are strings with no default value, so each holds null until set.
        /// </summary>
        public static readonly BindableProperty HeaderDescriptionProperty = BindableProperty.Create(nameof(HeaderDescription), typeof(string), typeof(TileHeader));
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(TileHeader));
        public static readonly BindableProperty TitleDescriptionProperty = BindableProperty.Create(nameof(TitleDescription), typeof(string), typeof(TileHeader));
        public static readonly BindableProperty TitleAutomationIdProperty = BindableProperty.Create(nameof(TitleAutomationId), typeof(string), typeof(TileHeader));
        public static readonly BindableProperty SubTitleProperty = BindableProperty.Create(nameof(SubTitle), typeof(string), typeof(TileHeader));
        public static readonly BindableProperty SubTitleDescriptionProperty = BindableProperty.Create(nameof(SubTitleDescription), typeof(string), typeof(TileHeader));
        public static readonly BindableProperty SubTitleAutomationIdProperty = BindableProperty.Create(nameof(SubTitleAutomationId), typeof(string), typeof(TileHeader));

        /// <summary>
        /// Write-only bindable properties; the XAML reads them through bindings.
        /// </summary>
        public string HeaderDescription
        {
            set => SetValue(HeaderDescriptionProperty, value);
        }
        public string Title
        {
            set => SetValue(TitleProperty, value);
        }
        public string TitleDescription
        {
            set => SetValue(TitleDescriptionProperty, value);
        }
        public string TitleAutomationId
        {
            set => SetValue(TitleAutomationIdProperty, value);
        }
        public string SubTitle
        {
            set => SetValue(SubTitleProperty, value);
        }
        public string SubTitleDescription
        {
            set => SetValue(SubTitleDescriptionProperty, value);
        }
        public string SubTitleAutomationId
        {
            set => SetValue(SubTitleAutomationIdProperty, value);
        }

        public TileHeader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only calls the base method, so sizing follows the default layout.
        /// </summary>
        protected sealed override void OnSizeAllocated(double width, double height)
        {
            // No size requests are changed after the base call, so any HeightRequest or
            // WidthRequest given in XAML stays in force after allocation.
            base.OnSizeAllocated(width, height);
        }
    }
}
