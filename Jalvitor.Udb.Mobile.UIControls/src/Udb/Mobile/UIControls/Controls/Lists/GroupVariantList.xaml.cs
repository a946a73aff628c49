/*
 * Shows one account item as a tappable header with an icon tinted by the item's balance
 * description. The constructor points several child views at the control, applies an initial tint
 * and wires a tap on the header. Each tap flips the expanded flag, but only once an item has been
 * set. AdvisorItemChanged copies an item's account, balance and automation-id fields into the
 * control's header and balance properties.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels.General;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Lists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class GroupVariantList : StackLayout
    {
        public GroupVariantList()
        {
            InitializeComponent();
            // An explicit binding context replaces the one each view would inherit, so these
            // views' bindings read the control's bindable properties.
            NormalHeader.BindingContext = this;
            AssociatedAccounts.BindingContext = this;
            Avatar.BindingContext = this;
            NormalIcon.BindingContext = this;
            ColorStatus.BindingContext = this;

            UpdateIcon(false);

            InitCommands();
        }

        /// <summary>
        /// These setter-only wrappers just write the backing properties. Reads go through GetValue,
        /// as ExpandCommandExcecute and UpdateIcon do.
        /// </summary>
        public GroupVariantListItem AdvisorItem { set => SetValue(AdvisorItemProperty, value); }

        public bool HasAssociatedAccounts { set => SetValue(HasAssociatedAccountsProperty, value); }

        public string NormalIconList { set => SetValue(NormalIconListProperty, value); }

        public bool IsPrincipalGridExpanded { set => SetValue(IsPrincipalGridExpandedProperty, value); }

        private void InitCommands()
        {
            // The tap is attached to the header container in code, so a tap anywhere on CtnHeader
            // runs the toggle.
            TapGestureRecognizer tgr = new TapGestureRecognizer();
            tgr.Command = new Command(ExpandCommandExcecute);
            CtnHeader.GestureRecognizers.Add(tgr);
        }

        private void ExpandCommandExcecute()
        {
            // With no item set, the tap does nothing. Otherwise the stored flag is inverted and
            // written back, so a collapsed header (false) becomes expanded (true).
            if (GetValue(AdvisorItemProperty) != null) IsPrincipalGridExpanded = !(bool) GetValue(IsPrincipalGridExpandedProperty);
        }

        private void UpdateIcon(bool isPrincipalGridExpanded)
        {
            // Clearing first keeps repeated calls from stacking tint effects on the icon.
            NormalIcon.Effects.Clear();

            var colorHelper = new ColorHelper();
            // The color comes from the item's balance description. It falls back to an empty
            // string when no item is set or the description is null.
            TintColorEffect red = new TintColorEffect
            {
                TintColor = colorHelper.GetIconColor((GetValue(AdvisorItemProperty) as GroupVariantListItem)?.BalanceDescription ?? string.Empty),
                LightThreshold = 10
            };
            NormalIcon.Effects.Add((RoutingEffect) red.ToEffect());
        }

        /// <summary>
        /// Values that are not a GroupVariantListItem, including null, leave every header and
        /// balance property as it was. A null AccountInfo sets the header title and message to
        /// null.
        /// </summary>
        private static void AdvisorItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is GroupVariantListItem value)
            {
                ((GroupVariantList) bindable).HeaderTitleProperty = value.AccountInfo?.AccountName;
                ((GroupVariantList) bindable).HeaderMessageProperty = value.AccountInfo?.MaskedAccountNumber;
                ((GroupVariantList) bindable).AccountBalanceDescription = value.BalanceDescription;
                ((GroupVariantList) bindable).BalanceHeading = value.AlertBalanceCustomHeading;
                ((GroupVariantList) bindable).BalanceDescription = value.AlertBalanceDescription;
                ((GroupVariantList) bindable).BalanceIcon = value.AlertBalanceIconSource;
                ((GroupVariantList) bindable).BalanceIconUrl = value.AlertBalanceIconUrl;
                ((GroupVariantList) bindable).BalanceIconAutomationId = value.AlertBalanceIconAutomationId;
                ((GroupVariantList) bindable).HeaderAutomationID = value.NicknameAutomationId;
                ((GroupVariantList) bindable).MessageAutomationID = value.AccountNumberAutomationId;
                ((GroupVariantList) bindable).HasAssociatedAccounts = value.HasAssociatedAccounts;
            }
        }
    }
}
