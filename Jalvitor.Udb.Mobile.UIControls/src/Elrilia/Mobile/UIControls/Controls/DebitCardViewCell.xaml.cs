/*
 * Styles one debit card entry from a DebitCardModel given through the CardStateColor bindable
 * property. Each new model sets the title's accessibility name and AutomationId. An inactive card
 * gets a strikethrough title and a gray background, and about one second later its container is
 * restyled. IsCardOnActiveState separately decides which of the two address containers is shown.
 */
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Constants;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DebitCardViewCell : Grid
    {
        /// <summary>
        /// The two address containers are always set to opposite visibility.
        /// </summary>
        public bool IsCardOnActiveState
        {
            set
            {
                this.ActiveAddressContainer.IsVisible = value;
                this.InactiveAddressContainer.IsVisible = !value;
            }
        }

        /// <summary>
        /// The card the cell shows; the XAML binds it to the cell's DebitCardModel, and each change
        /// restyles the cell for the card's state.
        /// </summary>
        public static readonly BindableProperty CardStateColorProperty = BindableProperty.Create("CardStateColor", typeof(object), typeof(DebitCardViewCell), propertyChanged: CardStateColorPropertyChanged);

        public object CardStateColor
        {
            get => GetValue(CardStateColorProperty);
            set => SetValue(CardStateColorProperty, value);
        }

        public DebitCardViewCell()
        {
            InitializeComponent();
        }

        static void CardStateColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as DebitCardViewCell;
            var cardState = newValue as DebitCardModel;

            // Null, or any value that is not a DebitCardModel, is ignored, and the cell keeps its
            // previous look.
            if (cardState is null) return;

            control.TitleLabel.SetValue(AutomationProperties.NameProperty, cardState.TitleADADescription);
            control.AdaDescription.SetValue(AutomationIdProperty, cardState.TitleADADescription);

            // A model with neither flag set only updates the accessibility values and leaves the
            // styles unchanged.
            if (cardState.IsInactiveCard)
            {
                control.TitleLabel.TextDecorations = TextDecorations.Strikethrough;
                control.ContainerControl.SetDynamicResource(View.BackgroundColorProperty, StyleConstants.PropsIconGrayBackgroundKey);

                // The gray background lasts about one second. Then SetContainerStyle(false)
                // applies the regular white style with the BlackTheme background.
                new Task(async () =>
                {
                    await Task.Delay(1000);
                    // The style change is marshalled to the UI thread.
                    Device.BeginInvokeOnMainThread(() => control.SetContainerStyle(!cardState.IsInactiveCard));
                }).Start();
                return;
            }

            // This branch is reached only when IsInactiveCard is false, so SetContainerStyle also
            // gets false here. The white style is applied at once and the strikethrough is
            // removed.
            if (cardState.IsActiveCard)
            {
                control.SetContainerStyle(cardState.IsInactiveCard);
                control.TitleLabel.TextDecorations = TextDecorations.None;
            }
        }

        /// <summary>
        /// True selects the filled teal style with the Gray57 background. False selects the regular
        /// white style with the BlackTheme background. The style is looked up once, while the
        /// background follows later changes to its resource through SetDynamicResource.
        /// </summary>
        void SetContainerStyle(bool value)
        {
            this.ContainerControl.Style = (Style)Application.Current.Resources[value ? StyleConstants.FilledTealContainerViewStyleKey : StyleConstants.RegularWhiteContainerViewStyleKey];
            this.ContainerControl.SetDynamicResource(View.BackgroundColorProperty, value ? StyleConstants.JalvitorGray57ColorKey : StyleConstants.BlackTheme);
        }
    }
}
