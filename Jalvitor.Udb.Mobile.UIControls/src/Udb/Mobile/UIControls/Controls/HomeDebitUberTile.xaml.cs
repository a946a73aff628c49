/*
 * Declares the debit tile's bindable properties, each stored through GetValue and SetValue. Each
 * is registered through nameof under the same name as its CLR property, so bindings and change
 * notifications use one name. The constructor runs InitializeComponent, which loads the compiled
 * layout that binds to these properties. None of the properties has a change callback, so values
 * pass one way, from the page into the layout. HomeCreditCardUberTile derives from this class and
 * adds its button to ButtonsStack after this constructor has run.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The home screen's debit card tile (HomeUberTile's card swiper): card image, balance type and
    /// indicator, the balance amount (shown while IsBalanceVisible), and the funds, statement and
    /// card-info buttons, each running its command with its parameter. The layout binds these
    /// properties; an automation id whose property names no element is kept for the caller.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeDebitUberTile : Grid
    {
        /// <summary>
        /// The property is a static field, so it is defined once for the type while each tile keeps
        /// its own value. It has no default, so the card image is empty until a source is set.
        /// </summary>
        public static readonly BindableProperty BalanceImageSourceProperty = BindableProperty.Create(nameof(BalanceImageSource), typeof(ImageSource), typeof(HomeDebitUberTile));
        public ImageSource BalanceImageSource { get => (ImageSource)GetValue(BalanceImageSourceProperty); set => SetValue(BalanceImageSourceProperty, value); }

        /// <summary>
        /// The balance type and the indicator are plain strings shown as given. No formatting is
        /// applied to them here.
        /// </summary>
        public static readonly BindableProperty BalanceTypeProperty = BindableProperty.Create(nameof(BalanceType), typeof(string), typeof(HomeDebitUberTile));
        public string BalanceType { get => (string)GetValue(BalanceTypeProperty); set => SetValue(BalanceTypeProperty, value); }

        public static readonly BindableProperty BalanceIndicatorProperty = BindableProperty.Create(nameof(BalanceIndicator), typeof(string), typeof(HomeDebitUberTile));
        public string BalanceIndicator { get => (string)GetValue(BalanceIndicatorProperty); set => SetValue(BalanceIndicatorProperty, value); }

        /// <summary>
        /// Defaults to true, so the balance shows unless a page sets it to false. A tile with
        /// nothing bound here still displays the amount.
        /// </summary>
        public static readonly BindableProperty IsBalanceVisibleProperty = BindableProperty.Create(nameof(IsBalanceVisible), typeof(bool), typeof(HomeDebitUberTile), defaultValue: true);
        public bool IsBalanceVisible { get => (bool)GetValue(IsBalanceVisibleProperty); set => SetValue(IsBalanceVisibleProperty, value); }

        /// <summary>
        /// Held as text, so any currency formatting or masking has to be done before the value is
        /// set.
        /// </summary>
        public static readonly BindableProperty BalanceAmountProperty = BindableProperty.Create(nameof(BalanceAmount), typeof(string), typeof(HomeDebitUberTile));
        public string BalanceAmount { get => (string)GetValue(BalanceAmountProperty); set => SetValue(BalanceAmountProperty, value); }

        /// <summary>
        /// The three button flags default to true, so a page that binds none of them gets every
        /// button enabled.
        /// </summary>
        public static readonly BindableProperty FundsButtonEnabledProperty = BindableProperty.Create(nameof(FundsButtonEnabled), typeof(bool), typeof(HomeDebitUberTile), defaultValue: true);
        public bool FundsButtonEnabled { get => (bool)GetValue(FundsButtonEnabledProperty); set => SetValue(FundsButtonEnabledProperty, value); }

        public static readonly BindableProperty StatementButtonEnabledProperty = BindableProperty.Create(nameof(StatementButtonEnabled), typeof(bool), typeof(HomeDebitUberTile), defaultValue: true);
        public bool StatementButtonEnabled { get => (bool)GetValue(StatementButtonEnabledProperty); set => SetValue(StatementButtonEnabledProperty, value); }

        public static readonly BindableProperty CardInfoButtonEnabledProperty = BindableProperty.Create(nameof(CardInfoButtonEnabled), typeof(bool), typeof(HomeDebitUberTile), defaultValue: true);
        public bool CardInfoButtonEnabled { get => (bool)GetValue(CardInfoButtonEnabledProperty); set => SetValue(CardInfoButtonEnabledProperty, value); }

        /// <summary>
        /// Has no default, so the command stays null until a page sets it. The matching parameter,
        /// also null by default, is what that command receives.
        /// </summary>
        public static readonly BindableProperty FundsTapCommandProperty = BindableProperty.Create(nameof(FundsTapCommand), typeof(ICommand), typeof(HomeDebitUberTile));
        public ICommand FundsTapCommand { get => (ICommand)GetValue(FundsTapCommandProperty); set => SetValue(FundsTapCommandProperty, value); }

        /// <summary>
        /// Typed object, so any value, null included, can be passed to the funds command.
        /// </summary>
        public static readonly BindableProperty FundsTapCommandParameterProperty = BindableProperty.Create(nameof(FundsTapCommandParameter), typeof(object), typeof(HomeDebitUberTile));
        public object FundsTapCommandParameter { get => (object)GetValue(FundsTapCommandParameterProperty); set => SetValue(FundsTapCommandParameterProperty, value); }

        /// <summary>
        /// The statement command, which is null until set.
        /// </summary>
        public static readonly BindableProperty StatementTapCommandProperty = BindableProperty.Create(nameof(StatementTapCommand), typeof(ICommand), typeof(HomeDebitUberTile));
        public ICommand StatementTapCommand { get => (ICommand)GetValue(StatementTapCommandProperty); set => SetValue(StatementTapCommandProperty, value); }

        /// <summary>
        /// Given to the statement command as its parameter, and null when unset.
        /// </summary>
        public static readonly BindableProperty StatementTapCommandParameterProperty = BindableProperty.Create(nameof(StatementTapCommandParameter), typeof(object), typeof(HomeDebitUberTile));
        public object StatementTapCommandParameter { get => (object)GetValue(StatementTapCommandParameterProperty); set => SetValue(StatementTapCommandParameterProperty, value); }

        /// <summary>
        /// The card info command, which like the other two has no default value.
        /// </summary>
        public static readonly BindableProperty CardInfoTapCommandProperty = BindableProperty.Create(nameof(CardInfoTapCommand), typeof(ICommand), typeof(HomeDebitUberTile));
        public ICommand CardInfoTapCommand { get => (ICommand)GetValue(CardInfoTapCommandProperty); set => SetValue(CardInfoTapCommandProperty, value); }

        public static readonly BindableProperty CardInfoTapCommandParameterProperty = BindableProperty.Create(nameof(CardInfoTapCommandParameter), typeof(object), typeof(HomeDebitUberTile));
        public object CardInfoTapCommandParameter { get => (object)GetValue(CardInfoTapCommandParameterProperty); set => SetValue(CardInfoTapCommandParameterProperty, value); }

        /// <summary>
        /// The automation id properties are plain strings with a null default. None of them has a
        /// change callback.
        /// </summary>
        public static readonly BindableProperty BalanceImageSourceAutomationIdProperty = BindableProperty.Create(nameof(BalanceImageSourceAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string BalanceImageSourceAutomationId { get => (string)GetValue(BalanceImageSourceAutomationIdProperty); set => SetValue(BalanceImageSourceAutomationIdProperty, value); }

        public static readonly BindableProperty BalanceTypeAutomationIdProperty = BindableProperty.Create(nameof(BalanceTypeAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string BalanceTypeAutomationId { get => (string)GetValue(BalanceTypeAutomationIdProperty); set => SetValue(BalanceTypeAutomationIdProperty, value); }

        public static readonly BindableProperty BalanceIndicatorAutomationIdProperty = BindableProperty.Create(nameof(BalanceIndicatorAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string BalanceIndicatorAutomationId { get => (string)GetValue(BalanceIndicatorAutomationIdProperty); set => SetValue(BalanceIndicatorAutomationIdProperty, value); }

        public static readonly BindableProperty IsBalanceVisibleAutomationIdProperty = BindableProperty.Create(nameof(IsBalanceVisibleAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string IsBalanceVisibleAutomationId { get => (string)GetValue(IsBalanceVisibleAutomationIdProperty); set => SetValue(IsBalanceVisibleAutomationIdProperty, value); }

        public static readonly BindableProperty BalanceAmountAutomationIdProperty = BindableProperty.Create(nameof(BalanceAmountAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string BalanceAmountAutomationId { get => (string)GetValue(BalanceAmountAutomationIdProperty); set => SetValue(BalanceAmountAutomationIdProperty, value); }

        public static readonly BindableProperty FundsButtonEnabledAutomationIdProperty = BindableProperty.Create(nameof(FundsButtonEnabledAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string FundsButtonEnabledAutomationId { get => (string)GetValue(FundsButtonEnabledAutomationIdProperty); set => SetValue(FundsButtonEnabledAutomationIdProperty, value); }

        public static readonly BindableProperty StatementButtonEnabledAutomationIdProperty = BindableProperty.Create(nameof(StatementButtonEnabledAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string StatementButtonEnabledAutomationId { get => (string)GetValue(StatementButtonEnabledAutomationIdProperty); set => SetValue(StatementButtonEnabledAutomationIdProperty, value); }

        public static readonly BindableProperty CardInfoButtonEnabledAutomationIdProperty = BindableProperty.Create(nameof(CardInfoButtonEnabledAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string CardInfoButtonEnabledAutomationId { get => (string)GetValue(CardInfoButtonEnabledAutomationIdProperty); set => SetValue(CardInfoButtonEnabledAutomationIdProperty, value); }

        /// <summary>
        /// The command ids come in the same order as the commands above: funds, statement, then
        /// card info, each followed by its parameter's id.
        /// </summary>
        public static readonly BindableProperty FundsTapCommandAutomationIdProperty = BindableProperty.Create(nameof(FundsTapCommandAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string FundsTapCommandAutomationId { get => (string)GetValue(FundsTapCommandAutomationIdProperty); set => SetValue(FundsTapCommandAutomationIdProperty, value); }

        public static readonly BindableProperty FundsTapCommandParameterAutomationIdProperty = BindableProperty.Create(nameof(FundsTapCommandParameterAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string FundsTapCommandParameterAutomationId { get => (string)GetValue(FundsTapCommandParameterAutomationIdProperty); set => SetValue(FundsTapCommandParameterAutomationIdProperty, value); }

        public static readonly BindableProperty StatementTapCommandAutomationIdProperty = BindableProperty.Create(nameof(StatementTapCommandAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string StatementTapCommandAutomationId { get => (string)GetValue(StatementTapCommandAutomationIdProperty); set => SetValue(StatementTapCommandAutomationIdProperty, value); }

        public static readonly BindableProperty StatementTapCommandParameterAutomationIdProperty = BindableProperty.Create(nameof(StatementTapCommandParameterAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string StatementTapCommandParameterAutomationId { get => (string)GetValue(StatementTapCommandParameterAutomationIdProperty); set => SetValue(StatementTapCommandParameterAutomationIdProperty, value); }

        public static readonly BindableProperty CardInfoTapCommandAutomationIdProperty = BindableProperty.Create(nameof(CardInfoTapCommandAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string CardInfoTapCommandAutomationId { get => (string)GetValue(CardInfoTapCommandAutomationIdProperty); set => SetValue(CardInfoTapCommandAutomationIdProperty, value); }

        public static readonly BindableProperty CardInfoTapCommandParameterAutomationIdProperty = BindableProperty.Create(nameof(CardInfoTapCommandParameterAutomationId), typeof(string), typeof(HomeDebitUberTile));
        public string CardInfoTapCommandParameterAutomationId { get => (string)GetValue(CardInfoTapCommandParameterAutomationIdProperty); set => SetValue(CardInfoTapCommandParameterAutomationIdProperty, value); }

        /// <summary>
        /// A public parameterless constructor, which XAML needs in order to create the tile.
        /// </summary>
        public HomeDebitUberTile()
        {
            // Builds the compiled layout and its bindings to the properties above.
            // HomeCreditCardUberTile's constructor relies on this having run before it touches
            // ButtonsStack.
            InitializeComponent();
        }
    }
}
