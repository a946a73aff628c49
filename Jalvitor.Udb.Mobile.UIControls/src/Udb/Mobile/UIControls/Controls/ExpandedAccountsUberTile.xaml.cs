/*
 * Defines a Grid-based tile, built from compiled XAML, that shows account data: icon, name,
 * description, amount, an out-of-sync notice and a right chevron. Callers set the displayed
 * values, two commands with their parameters, and automation id strings through bindable
 * properties. Only IsOutOfSync runs code when it changes: its callback shows or hides the
 * out-of-sync container and shifts the icon cell and chevron margins to make room for it. That
 * callback uses elements created by InitializeComponent, so the constructor must have finished
 * before the value changes.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.UIControls.Base.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ExpandedAccountsUberTile : Grid
    {
        /// <summary>
        /// Every property here is registered with no default value, so each starts at default(T):
        /// null for the strings, the commands and the object parameters, 0 for AccountAmount and
        /// HeightCell, and false for IsOutOfSync.
        /// </summary>
        public static readonly BindableProperty BankIconAutomationIdProperty = BindableProperty.Create(nameof(BankIconAutomationId), typeof(string), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty BankNameAutomationIdProperty = BindableProperty.Create(nameof(BankNameAutomationId), typeof(string), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty BankDescriptionAutomationIdProperty = BindableProperty.Create(nameof(BankDescriptionAutomationId), typeof(string), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty AccountAmountTextAutomationIdProperty = BindableProperty.Create(nameof(AccountAmountTextAutomationId), typeof(string), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty ExpandedContainerAutomationIdProperty = BindableProperty.Create(nameof(ExpandedContainerAutomationId), typeof(string), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty OutOfSyncAccountPeriodAutomationIdProperty = BindableProperty.Create(nameof(OutOfSyncAccountPeriodAutomationId), typeof(string), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty OutOfSyncDescriptionAutomationIdProperty = BindableProperty.Create(nameof(OutOfSyncDescriptionAutomationId), typeof(string), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty ChevronRightAutomationIdProperty = BindableProperty.Create(nameof(ChevronRightAutomationId), typeof(string), typeof(ExpandedAccountsUberTile));
        /// <summary>
        /// Two command pairs are kept: Command with CommandParameter, and TapCommand with
        /// TapCommandParameter. The parameters are typed object, so any value can be stored for the
        /// command.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty TapCommandParameterProperty = BindableProperty.Create(nameof(TapCommandParameter), typeof(object), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty BankIconProperty = BindableProperty.Create(nameof(BankIcon), typeof(string), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty BankNameProperty = BindableProperty.Create(nameof(BankName), typeof(string), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty BankDescriptionProperty = BindableProperty.Create(nameof(BankDescription), typeof(string), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty AccountAmountProperty = BindableProperty.Create(nameof(AccountAmount), typeof(double), typeof(ExpandedAccountsUberTile));
        /// <summary>
        /// Only this property has a change callback. SetValue invokes it only when the new value
        /// differs from the stored one, so setting false on a fresh tile, which is already false by
        /// default, does not run it. The margins then stay as the XAML defines them until the first
        /// true.
        /// </summary>
        public static readonly BindableProperty IsOutOfSyncProperty = BindableProperty.Create(nameof(IsOutOfSync), typeof(bool), typeof(ExpandedAccountsUberTile), propertyChanged: OnIsOutOfSyncChanged);
        public static readonly BindableProperty HeightCellProperty = BindableProperty.Create(nameof(HeightCell), typeof(int), typeof(ExpandedAccountsUberTile));
        public static readonly BindableProperty RIABankIconProperty = BindableProperty.Create(nameof(RIABankIcon), typeof(string), typeof(ExpandedAccountsUberTile));

        public ExpandedAccountsUberTile()
        {
            // Builds the XAML tree and assigns the named elements that OnIsOutOfSyncChanged
            // dereferences, such as BankIconCell.
            InitializeComponent();
        }

        /// <summary>
        /// Get and set both go through the bindable store; the string cast holds because the
        /// property was registered with type string.
        /// </summary>
        public string BankIconAutomationId
        {
            get { return (string)GetValue(BankIconAutomationIdProperty); }
            set { SetValue(BankIconAutomationIdProperty, value); }
        }

        public string BankNameAutomationId
        {
            get { return (string)GetValue(BankNameAutomationIdProperty); }
            set { SetValue(BankNameAutomationIdProperty, value); }
        }

        public string BankDescriptionAutomationId
        {
            get { return (string)GetValue(BankDescriptionAutomationIdProperty); }
            set { SetValue(BankDescriptionAutomationIdProperty, value); }
        }

        public string AccountAmountTextAutomationId
        {
            get { return (string)GetValue(AccountAmountTextAutomationIdProperty); }
            set { SetValue(AccountAmountTextAutomationIdProperty, value); }
        }

        public string ExpandedContainerAutomationId
        {
            get { return (string)GetValue(ExpandedContainerAutomationIdProperty); }
            set { SetValue(ExpandedContainerAutomationIdProperty, value); }
        }

        public string OutOfSyncAccountPeriodAutomationId
        {
            get { return (string)GetValue(OutOfSyncAccountPeriodAutomationIdProperty); }
            set { SetValue(OutOfSyncAccountPeriodAutomationIdProperty, value); }
        }

        public string OutOfSyncDescriptionAutomationId
        {
            get { return (string)GetValue(OutOfSyncDescriptionAutomationIdProperty); }
            set { SetValue(OutOfSyncDescriptionAutomationIdProperty, value); }
        }

        public string ChevronRightAutomationId
        {
            get { return (string)GetValue(ChevronRightAutomationIdProperty); }
            set { SetValue(ChevronRightAutomationIdProperty, value); }
        }

        /// <summary>
        /// This and the properties below have only a setter. To read a value back, call GetValue
        /// with the matching field, for example GetValue(CommandProperty).
        /// </summary>
        public ICommand Command
        {
            set { SetValue(CommandProperty, value); }
        }

        public ICommand TapCommand
        {
            set { SetValue(TapCommandProperty, value); }
        }

        public object CommandParameter
        {
            set { SetValue(CommandParameterProperty, value); }
        }

        public object TapCommandParameter
        {
            set { SetValue(TapCommandParameterProperty, value); }
        }

        public string BankIcon
        {
            set { SetValue(BankIconProperty, value); }
        }

        public string BankName
        {
            set { SetValue(BankNameProperty, value); }
        }

        public string BankDescription
        {
            set { SetValue(BankDescriptionProperty, value); }
        }

        public double AccountAmount
        {
            set { SetValue(AccountAmountProperty, value); }
        }

        public bool IsOutOfSync
        {
            set { SetValue(IsOutOfSyncProperty, value); }
        }

        public int HeightCell
        {
            set { SetValue(HeightCellProperty, value); }
        }

        public string RIABankIcon
        {
            set { SetValue(RIABankIconProperty, value); }
        }

        /// <summary>
        /// Change callback for IsOutOfSyncProperty. It toggles three elements together so that the
        /// icon, the notice and the chevron stay aligned with one another.
        /// </summary>
        private static void OnIsOutOfSyncChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // bindable is the tile whose IsOutOfSync changed. All three elements are read from
            // that instance, so each tile updates only its own layout.
            var loggedInBankIconCell = ((ExpandedAccountsUberTile)bindable).BankIconCell;
            var outOfSyncCont = ((ExpandedAccountsUberTile)bindable).OutOfSyncContainer;
            var rightChevIcon = ((ExpandedAccountsUberTile)bindable).RightChevronIcon;

            // Thickness takes left, top, right, bottom. When true, the icon cell top is -24 and
            // its bottom is 15, the container is shown, and the chevron top is -24. Both elements
            // sit 7 units higher than in the false state (-24 against -17), and the icon gains 15
            // units below it.
            if ((bool)newValue == true)
            {
                loggedInBankIconCell.Margin = new Thickness(0, -24, 0, 15);
                outOfSyncCont.IsVisible = true;
                rightChevIcon.Margin = new Thickness(0, -24, 0, 0);
            }
            else
            {
                // False sets both tops back to -17 with no bottom margin and hides the container.
                // Toggling true and then false therefore returns all three elements to the same
                // values every time.
                loggedInBankIconCell.Margin = new Thickness(0, -17, 0, 0);
                outOfSyncCont.IsVisible = false;
                rightChevIcon.Margin = new Thickness(0, -17, 0, 0);
            }
        }
    }
}
