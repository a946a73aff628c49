/*
 * Declares the row's bindable properties and keeps its details and icon in step with them through
 * ShowDetails. A change to the expanded state, the associated-accounts flag, the balance icon or
 * its URL calls ShowDetails. ShowDetails works everything out again from the current stored
 * values, so the order these are set in does not change the result. Expanding or collapsing also
 * calls UpdateIcon with the new state before ShowDetails runs. The advisor item has its own
 * callback, AdvisorItemChanged, and the remaining properties are stored values with no callback.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Lists
{
    /// <summary>
    /// The row's bindable values (its XAML's partner, which the first commit leaves out): the advisor item
    /// copied into the header's texts, the expanded state showing the balance details and the associated
    /// accounts' part, and the icon's tint redone as the row opens and closes.
    /// </summary>
    public sealed partial class GroupVariantList
    {
        /// <summary>
        /// AdvisorItemChanged runs only when the value really changes, so setting the same item
        /// again does not call it.
        /// </summary>
        public static readonly BindableProperty AdvisorItemProperty = BindableProperty.Create(nameof(AdvisorItem), typeof(GroupVariantListItem), typeof(GroupVariantList), null,
            propertyChanged: AdvisorItemChanged);
        /// <summary>
        /// The flag alone shows nothing, because ShowDetails combines it with the expanded state.
        /// With the flag true and the row closed, the associated accounts stay hidden.
        /// </summary>
        public static readonly BindableProperty HasAssociatedAccountsProperty = BindableProperty.Create(nameof(HasAssociatedAccounts), typeof(bool), typeof(GroupVariantList), false,
            propertyChanged: (b, o, n) => ((GroupVariantList)b).ShowDetails());
        /// <summary>
        /// ShowDetails does not use this value; it picks the icon from BalanceIcon and
        /// BalanceIconUrl.
        /// </summary>
        public static readonly BindableProperty NormalIconListProperty = BindableProperty.Create(nameof(NormalIconList), typeof(string), typeof(GroupVariantList), null);
        /// <summary>
        /// The value is stored before the callback runs. UpdateIcon therefore gets the new state
        /// from n, and ShowDetails reads the same state back through GetValue.
        /// </summary>
        public static readonly BindableProperty IsPrincipalGridExpandedProperty = BindableProperty.Create(nameof(IsPrincipalGridExpanded), typeof(bool), typeof(GroupVariantList), false,
            propertyChanged: (b, o, n) =>
            {
                ((GroupVariantList)b).UpdateIcon((bool)n);
                ((GroupVariantList)b).ShowDetails();
            });
        /// <summary>
        /// This is registered under the wrapper's name, HeaderTitleProperty, not the field's name.
        /// Change notifications carry that registered name, so a listener must compare against
        /// HeaderTitleTextProperty.PropertyName; the same holds for the message property below.
        /// </summary>
        public static readonly BindableProperty HeaderTitleTextProperty = BindableProperty.Create(nameof(HeaderTitleProperty), typeof(string), typeof(GroupVariantList), null);
        public static readonly BindableProperty HeaderMessageTextProperty = BindableProperty.Create(nameof(HeaderMessageProperty), typeof(string), typeof(GroupVariantList), null);
        public static readonly BindableProperty AccountBalanceDescriptionProperty = BindableProperty.Create(nameof(AccountBalanceDescription), typeof(string), typeof(GroupVariantList), null);
        public static readonly BindableProperty BalanceHeadingProperty = BindableProperty.Create(nameof(BalanceHeading), typeof(string), typeof(GroupVariantList), null);
        public static readonly BindableProperty BalanceDescriptionProperty = BindableProperty.Create(nameof(BalanceDescription), typeof(string), typeof(GroupVariantList), null);
        /// <summary>
        /// Either icon value changing calls ShowDetails, so the shown icon follows whichever of the
        /// two was set last.
        /// </summary>
        public static readonly BindableProperty BalanceIconProperty = BindableProperty.Create(nameof(BalanceIcon), typeof(string), typeof(GroupVariantList), null,
            propertyChanged: (b, o, n) => ((GroupVariantList)b).ShowDetails());
        public static readonly BindableProperty BalanceIconUrlProperty = BindableProperty.Create(nameof(BalanceIconUrl), typeof(string), typeof(GroupVariantList), null,
            propertyChanged: (b, o, n) => ((GroupVariantList)b).ShowDetails());
        /// <summary>
        /// The three automation ids are stored only; no callback here passes them to a view.
        /// </summary>
        public static readonly BindableProperty BalanceIconAutomationIdProperty = BindableProperty.Create(nameof(BalanceIconAutomationId), typeof(string), typeof(GroupVariantList), null);
        public static readonly BindableProperty HeaderAutomationIDProperty = BindableProperty.Create(nameof(HeaderAutomationID), typeof(string), typeof(GroupVariantList), null);
        public static readonly BindableProperty MessageAutomationIDProperty = BindableProperty.Create(nameof(MessageAutomationID), typeof(string), typeof(GroupVariantList), null);

        /// <summary>The header's title: the account's name.</summary>
        public string HeaderTitleProperty { get => (string)GetValue(HeaderTitleTextProperty); set => SetValue(HeaderTitleTextProperty, value); }
        /// <summary>The header's message: the account's masked number.</summary>
        public string HeaderMessageProperty { get => (string)GetValue(HeaderMessageTextProperty); set => SetValue(HeaderMessageTextProperty, value); }
        public string AccountBalanceDescription { get => (string)GetValue(AccountBalanceDescriptionProperty); set => SetValue(AccountBalanceDescriptionProperty, value); }
        public string BalanceHeading { get => (string)GetValue(BalanceHeadingProperty); set => SetValue(BalanceHeadingProperty, value); }
        public string BalanceDescription { get => (string)GetValue(BalanceDescriptionProperty); set => SetValue(BalanceDescriptionProperty, value); }
        /// <summary>The balance's icon: its address when it has one, else its file.</summary>
        public string BalanceIcon { get => (string)GetValue(BalanceIconProperty); set => SetValue(BalanceIconProperty, value); }
        public string BalanceIconUrl { get => (string)GetValue(BalanceIconUrlProperty); set => SetValue(BalanceIconUrlProperty, value); }
        public string BalanceIconAutomationId { get => (string)GetValue(BalanceIconAutomationIdProperty); set => SetValue(BalanceIconAutomationIdProperty, value); }
        public string HeaderAutomationID { get => (string)GetValue(HeaderAutomationIDProperty); set => SetValue(HeaderAutomationIDProperty, value); }
        public string MessageAutomationID { get => (string)GetValue(MessageAutomationIDProperty); set => SetValue(MessageAutomationIDProperty, value); }

        /// <summary>The balance's details show while the row is open; the associated accounts' part when it has any.</summary>
        private void ShowDetails()
        {
            // It reads stored values, not callback arguments, so every callback that calls it gets
            // the same result for the same state.
            var expanded = (bool)GetValue(IsPrincipalGridExpandedProperty);
            ColorStatus.IsVisible = expanded;
            // Expanded with the flag false, the accounts part is hidden. Expanded with the flag
            // true, it shows. Collapsed, it is hidden whatever the flag says.
            AssociatedAccounts.IsVisible = expanded && (bool)GetValue(HasAssociatedAccountsProperty);
            // The URL wins whenever it is non-empty. With BalanceIconUrl empty and BalanceIcon
            // "a.png", the source is "a.png". Once a URL is set, that URL is used instead, and the
            // string becomes an image source through ImageSource's implicit conversion.
            NormalIcon.Source = string.IsNullOrEmpty(BalanceIconUrl) ? BalanceIcon : BalanceIconUrl;
        }
    }
}
