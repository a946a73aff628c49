/*
 * Code-behind for a frame-based banner that shows a quotes-and-holdings timestamp line and
 * recolors itself by account type and market hours. Its bindable properties feed
 * UpdateNotificationText, which OnPropertyChanged runs on every property change. As a result, the
 * text, background and text color resources are rebuilt from current values whenever any input
 * changes.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Resources.Strings;
using System;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Banners {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class NotificationBanner : Frame {
        public string AutomationIdText { set => SetValue(AutomationIdTextProperty, value); }

        public string ADADescription { set => SetValue(ADADescriptionProperty, value); }

        public bool? IsJalvitorEliteAccount { get => (bool?)GetValue(IsJalvitorEliteAccountProperty); set => SetValue(IsJalvitorEliteAccountProperty, value); }

        public string QuotesText { set => SetValue(QuotesTextProperty, value); }

        public string DateText { set => SetValue(DateTextProperty, value); }

        public bool RefreshDate { set => SetValue(RefreshDateProperty, value); }

        public bool IsRefreshingFromJalvitorElite { get => (bool)GetValue(IsRefreshingFromJalvitorEliteProperty); set => SetValue(IsRefreshingFromJalvitorEliteProperty, value); }

        public bool IsAvailableMarketHoursJalvitorElite { get => (bool)GetValue(IsAvailableMarketHoursJalvitorEliteProperty); set => SetValue(IsAvailableMarketHoursJalvitorEliteProperty, value); }

        public string QuotesTextForJalvitorElite { get => (string)GetValue(QuotesTextForJalvitorEliteProperty); set => SetValue(QuotesTextForJalvitorEliteProperty, value); }

        public JalvitorEliteModel JalvitorEliteModel { get => (JalvitorEliteModel)GetValue(JalvitorEliteModelProperty); set => SetValue(JalvitorEliteModelProperty, value); }

        public Color TextColor { set => SetValue(TextColorProperty, value); }

        public Color TitleDateUpdateTextColor { set => SetValue(TitleDateUpdateTextColorProperty, value); }

        public bool IsIconVisible { set => SetValue(IsIconVisibleProperty, value); }

        public NotificationBanner()
        {
            InitializeComponent();
        }

        protected sealed override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // A null IsJalvitorEliteAccount counts as false here, and the market-hours argument is
            // read from the bound property.
            UpdateNotificationText(IsJalvitorEliteAccount == true, IsAvailableMarketHoursJalvitorElite);

            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Method for update the quotes text and title date update based of the page accounts.
        /// </summary>
        /// <param name="hasJalvitorElite"> is an <see cref="bool"/> value flag for determine account type.</param>
        /// <param name="availableHours"> is an <see cref="bool"/> value flag for determine available market hours.</param>
        public void UpdateNotificationText(bool hasJalvitorElite, bool availableHours)
        {
            // Only elite accounts during available hours use the model's LastSyncTime; every other
            // case stamps the current local time. With a null model the date part of each string
            // below is empty, leaving only the prefix and " ET".
            var lastSyncTime = hasJalvitorElite && availableHours ? JalvitorEliteModel?.LastSyncTime : DateTime.Now;
            var reminderText = $"{Strings.QUOTES_AND_HOLDINGS_BANNER_TEXT} {lastSyncTime?.ApplyDateFormat(true)} ET";
            var reminderQuotesText = $"{Strings.QUOTES_AND_HOLDINGS_BANNER_TEXT} {lastSyncTime?.ApplyDateTimeFormat()} ET";
            var hasJalvitorEliteText = $"{QuotesTextForJalvitorElite} {lastSyncTime?.ApplyDateTimeFormat()} ET";
            // Example: an elite account that is refreshing from elite shows
            // QuotesTextForJalvitorElite plus the date-time. An elite account that is not
            // refreshing shows the banner string with ApplyDateFormat(true). A non-elite account
            // shows the banner string with ApplyDateTimeFormat.
            QuotesText = hasJalvitorElite
                             ? IsRefreshingFromJalvitorElite ? hasJalvitorEliteText : reminderText
                             : reminderQuotesText;
            // The background is white only when hours are available and the account is elite;
            // every other combination is black, which matches the text color resources chosen
            // below.
            BackgroundColor = availableHours
                                  ? hasJalvitorElite
                                      ? Color.White
                                      : Color.Black
                                  : Color.Black;
            this.SetDynamicResource(TextColorProperty, availableHours && hasJalvitorElite ? nameof(ColorKeys.GlobalPrimaryText) : nameof(ColorKeys.GlobalWhiteText));
            // Unlike the lines above, this reads IsAvailableMarketHoursJalvitorElite directly, so
            // a call whose availableHours argument differs from that property colors the title
            // date by the property.
            this.SetDynamicResource(TitleDateUpdateTextColorProperty, IsAvailableMarketHoursJalvitorElite && hasJalvitorElite ? nameof(ColorKeys.GlobalPrimaryText) : nameof(ColorKeys.GlobalWhiteText));
        }
    }
}
