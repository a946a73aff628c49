/*
 * Registers the banner's bindable properties; some push each new value straight into a child
 * element, and the others only store it. The pushing callbacks check that QuotesLabel, DateLabel
 * or BannerIcon exists before writing. A value set while that element is null stays in the
 * property, and the callback does not apply it later. Three properties write to QuotesLabel: its
 * automation id, its text and its colour.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Banners
{
    /// <summary>
    /// The banner's bindable members behind its setters, each handed to the element that shows it.
    /// </summary>
    public sealed partial class NotificationBanner
    {
        /// <summary>
        /// The id is set on QuotesLabel rather than on the banner itself.
        /// </summary>
        public static readonly BindableProperty AutomationIdTextProperty = BindableProperty.Create(nameof(AutomationIdText), typeof(string), typeof(NotificationBanner),
            propertyChanged: (bindable, oldValue, newValue) => { if (((NotificationBanner)bindable).QuotesLabel is Label label) label.AutomationId = (string)newValue; });

        /// <summary>
        /// The spoken name goes onto the banner itself through AutomationProperties, so no child
        /// element has to exist first.
        /// </summary>
        public static readonly BindableProperty ADADescriptionProperty = BindableProperty.Create(nameof(ADADescription), typeof(string), typeof(NotificationBanner),
            propertyChanged: (bindable, oldValue, newValue) => AutomationProperties.SetName(bindable, (string)newValue));

        /// <summary>
        /// This is a nullable bool with a default of null and no callback, so it holds three states
        /// (unset, true and false) for whatever reads it.
        /// </summary>
        public static readonly BindableProperty IsJalvitorEliteAccountProperty = BindableProperty.Create(nameof(IsJalvitorEliteAccount), typeof(bool?), typeof(NotificationBanner));

        public static readonly BindableProperty QuotesTextProperty = BindableProperty.Create(nameof(QuotesText), typeof(string), typeof(NotificationBanner),
            propertyChanged: (bindable, oldValue, newValue) => { if (((NotificationBanner)bindable).QuotesLabel is Label label) label.Text = (string)newValue; });

        public static readonly BindableProperty DateTextProperty = BindableProperty.Create(nameof(DateText), typeof(string), typeof(NotificationBanner),
            propertyChanged: (bindable, oldValue, newValue) => { if (((NotificationBanner)bindable).DateLabel is Label label) label.Text = (string)newValue; });

        /// <summary>
        /// This and the three properties after it have no change callback, so setting them only
        /// stores the value for the bindings or code that read it.
        /// </summary>
        public static readonly BindableProperty RefreshDateProperty = BindableProperty.Create(nameof(RefreshDate), typeof(bool), typeof(NotificationBanner), false);

        public static readonly BindableProperty IsRefreshingFromJalvitorEliteProperty = BindableProperty.Create(nameof(IsRefreshingFromJalvitorElite), typeof(bool), typeof(NotificationBanner), false);

        public static readonly BindableProperty IsAvailableMarketHoursJalvitorEliteProperty = BindableProperty.Create(nameof(IsAvailableMarketHoursJalvitorElite), typeof(bool), typeof(NotificationBanner), false);

        public static readonly BindableProperty QuotesTextForJalvitorEliteProperty = BindableProperty.Create(nameof(QuotesTextForJalvitorElite), typeof(string), typeof(NotificationBanner));

        public static readonly BindableProperty JalvitorEliteModelProperty = BindableProperty.Create(nameof(JalvitorEliteModel), typeof(JalvitorEliteModel), typeof(NotificationBanner));

        /// <summary>
        /// Defaults to Color.Default; the callback runs only on a change, so the label keeps its
        /// own colour until a different colour is set.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(NotificationBanner), Color.Default,
            propertyChanged: (bindable, oldValue, newValue) => { if (((NotificationBanner)bindable).QuotesLabel is Label label) label.TextColor = (Color)newValue; });

        /// <summary>
        /// Colours DateLabel, as TextColor does for the quotes line.
        /// </summary>
        public static readonly BindableProperty TitleDateUpdateTextColorProperty = BindableProperty.Create(nameof(TitleDateUpdateTextColor), typeof(Color), typeof(NotificationBanner), Color.Default,
            propertyChanged: (bindable, oldValue, newValue) => { if (((NotificationBanner)bindable).DateLabel is Label label) label.TextColor = (Color)newValue; });

        /// <summary>
        /// Starts false, but the callback does not run for the default value. BannerIcon keeps
        /// whatever visibility it was built with until IsIconVisible actually changes.
        /// </summary>
        public static readonly BindableProperty IsIconVisibleProperty = BindableProperty.Create(nameof(IsIconVisible), typeof(bool), typeof(NotificationBanner), false,
            propertyChanged: (bindable, oldValue, newValue) => { if (((NotificationBanner)bindable).BannerIcon is Xamarin.Forms.Image icon) icon.IsVisible = (bool)newValue; });
    }
}
