/*
 * Declares the icon's four bindable properties, each with a default and a static handler that the
 * framework calls when the value changes. HasIcon starts true, Size starts at Size24, IsRiaAccount
 * starts false and BankIconAutomationId starts null.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>The icon's bindable values (its XAML's partner, which the first commit leaves out).</summary>
    public sealed partial class AccountAggregationIcon
    {
        /// <summary>
        /// The handler runs only when a new value differs from the current one. Setting HasIcon to
        /// true at start matches the default, so it never reaches OnHasIconChanged, and the icon's
        /// initial look must already match these defaults.
        /// </summary>
        public static readonly BindableProperty HasIconProperty = BindableProperty.Create(nameof(HasIcon), typeof(bool), typeof(AccountAggregationIcon), true, propertyChanged: OnHasIconChanged);
        public static readonly BindableProperty SizeProperty = BindableProperty.Create(nameof(Size), typeof(IconSize), typeof(AccountAggregationIcon), IconSize.Size24, propertyChanged: OnSizeChanged);
        public static readonly BindableProperty IsRiaAccountProperty = BindableProperty.Create(nameof(IsRiaAccount), typeof(bool), typeof(AccountAggregationIcon), false, propertyChanged: OnIsRiaAccountChanged);
        public static readonly BindableProperty BankIconAutomationIdProperty = BindableProperty.Create(nameof(BankIconAutomationId), typeof(string), typeof(AccountAggregationIcon), null, propertyChanged: OnBankIconAutomationIdChanged);
    }
}
