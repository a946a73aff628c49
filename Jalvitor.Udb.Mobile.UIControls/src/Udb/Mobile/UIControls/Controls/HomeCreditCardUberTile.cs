/*
 * Extends the debit tile with a card manage button, which is added to the inherited ButtonsStack
 * once the tile's own layout is built. The button's command, command parameter and automation id
 * follow CardManageTapCommand, CardManageTapCommandParameter and CardManageTapCommandAutomationId.
 * They do so through bindings whose source is the tile itself, so a page sets them like any other
 * tile property.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The home screen's credit card tile: the debit tile's balance and buttons, plus the card
    /// settings (manage) button.
    /// </summary>
    public sealed class HomeCreditCardUberTile : HomeDebitUberTile
    {
        /// <summary>
        /// Has no default value, so the button holds a null command until a page sets one.
        /// </summary>
        public static readonly BindableProperty CardManageTapCommandProperty = BindableProperty.Create(nameof(CardManageTapCommand), typeof(ICommand), typeof(HomeCreditCardUberTile));
        public ICommand CardManageTapCommand { get => (ICommand)GetValue(CardManageTapCommandProperty); set => SetValue(CardManageTapCommandProperty, value); }

        /// <summary>
        /// Typed object, so any value, null included, can be handed to the manage command.
        /// </summary>
        public static readonly BindableProperty CardManageTapCommandParameterProperty = BindableProperty.Create(nameof(CardManageTapCommandParameter), typeof(object), typeof(HomeCreditCardUberTile));
        public object CardManageTapCommandParameter { get => (object)GetValue(CardManageTapCommandParameterProperty); set => SetValue(CardManageTapCommandParameterProperty, value); }

        public static readonly BindableProperty CardManageTapCommandAutomationIdProperty = BindableProperty.Create(nameof(CardManageTapCommandAutomationId), typeof(string), typeof(HomeCreditCardUberTile));
        public string CardManageTapCommandAutomationId { get => (string)GetValue(CardManageTapCommandAutomationIdProperty); set => SetValue(CardManageTapCommandAutomationIdProperty, value); }

        public static readonly BindableProperty CardManageTapCommandParameterAutomationIdProperty = BindableProperty.Create(nameof(CardManageTapCommandParameterAutomationId), typeof(string), typeof(HomeCreditCardUberTile));
        public string CardManageTapCommandParameterAutomationId { get => (string)GetValue(CardManageTapCommandParameterAutomationIdProperty); set => SetValue(CardManageTapCommandParameterAutomationIdProperty, value); }

        /// <summary>
        /// The base constructor has already run InitializeComponent, so the layout it builds is
        /// ready to take the extra button.
        /// </summary>
        public HomeCreditCardUberTile()
        {
            var cardManageButton = new Button();
            // source: this makes the bindings read the tile's own properties. Without it, they
            // would look these names up on the inherited BindingContext instead.
            cardManageButton.SetBinding(Button.CommandProperty, new Binding(nameof(CardManageTapCommand), source: this));
            cardManageButton.SetBinding(Button.CommandParameterProperty, new Binding(nameof(CardManageTapCommandParameter), source: this));
            // The button's id follows CardManageTapCommandAutomationId, so UI tests can find it by
            // the id the page gives.
            cardManageButton.SetBinding(AutomationIdProperty, new Binding(nameof(CardManageTapCommandAutomationId), source: this));
            // The button is appended last, after the buttons already in the stack.
            ButtonsStack.Children.Add(cardManageButton);
        }
    }
}
