/*
 * Builds one of four button layouts in code on this Grid whenever Type gets a value. A layout can
 * hold a 44-high primary drop-shadow button, a text link followed by an arrow icon, or both
 * stacked. Each rebuild clears the grid and creates new PrimaryButton, TextButton and Icon
 * instances, so the style, icon and CTA-model setters only work after Type is set, and must be
 * applied again after every rebuild. A CTA model's command runs only after release styling and a
 * 160 ms pause. The buttons' Style and Icon are also bound to ButtonStyle and ButtonIcon on the
 * inherited BindingContext.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    using Image = Xamarin.Forms.Image;

    public partial class ButtonStackView : Grid
    {
        public JalvitorDropShadowButton PrimaryButton { get; private set; }
        public StackLayout TextButtonContainerParent { get; private set; }
        public StackLayout TextButtonContainer { get; private set; }
        public JalvitorTextButton TextButton { get; private set; }
        public Image Icon { get; private set; }
        /// <summary>
        /// Null means no layout has been built. Setting null does not clear an existing one.
        /// </summary>
        private ButtonStackViewType? type;
        public ButtonStackViewType? Type
        {
            get => type;
            set
            {
                type = value;
                // Setting the same non-null value again still rebuilds everything, which drops
                // commands and text set on the earlier buttons.
                if (value != null)
                {
                    Init();
                }
            }
        }
        public Style PrimaryButtonStyle
        {
            set
            {
                PrimaryButton.Style = value;
            }
        }
        /// <summary>
        /// Besides styling the link, this resets the whole view's margin and vertical options. The
        /// link gets a 10-unit top margin only when value is the very LinkWithArrow resource
        /// instance, because Style is compared by reference.
        /// </summary>
        public Style TextButtonStyle
        {
            set
            {
                TextButton.Style = value;
                Margin = 0;
                VerticalOptions = LayoutOptions.CenterAndExpand;
                // Any other style, including an equal-looking copy, gives a zero margin.
                TextButton.Margin = value == Application.Current.Resources["LinkWithArrow"] as Style ? new Thickness(0, 10, 0, 0) : 0;

            }
        }
        /// <summary>
        /// The model is captured by the new command, and its Command is read only at tap time. It
        /// must be non-null then, and it is executed with a null parameter.
        /// </summary>
        public CTAItemModel PrimaryCTAItemModel
        {
            set
            {
                PrimaryButton.Text = value.TextCTA;
                PrimaryButton.AutomationId = value.AutomationId;
                PrimaryButton.Command = new Command(async () =>
                {
                    JalvitorDropShadowButton_PrimaryButtonReleasedAction();

                    // Adding delay just for a little visual feedback before navigation
                    await Task.Delay(160);

                    value.Command.Execute(null);
                });
            }
        }
        public CTAItemModel TextCTAItemModel
        {
            set
            {
                TextButton.Text = value.TextCTA;
                TextButton.Command = new Command(async () =>
                {
                    TextCTAReleasedAction();

                    // Adding delay just for a little visual feedback before navigation
                    await Task.Delay(160);

                    value.Command.Execute(null);
                });
                TextButton.AutomationId = value.AutomationId;
            }
        }
        public string TextCTAButtonIcon
        {
            set
            {
                Icon.Source = value;
            }
        }
        public Style TextCTAButtonIconStyle
        {
            set
            {
                Icon.Style = value;
            }
        }

        /// <summary>
        /// Rebuilds from the Type field, not from newValue. With a null field it clears the grid
        /// and adds nothing.
        /// </summary>
        private static void TypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ButtonStackView)bindable).Init();
        }

        /// <summary>
        /// Definitions and children are cleared first so repeated calls do not stack rows or
        /// buttons. A type outside the four cases leaves the grid empty.
        /// </summary>
        private void Init()
        {
            ColumnDefinitions.Clear();
            RowDefinitions.Clear();
            Children.Clear();

            switch (Type)
            {
                case ButtonStackViewType.SingleTextCTA:
                    AddSingleTextCTA();
                    break;
                case ButtonStackViewType.SinglePrimaryCTA:
                    AddSinglePrimaryCTA();
                    break;
                case ButtonStackViewType.NextBestAction:
                    AddNextBestAction();
                    break;
                case ButtonStackViewType.StackedButtons:
                    AddStackedButtons();
                    break;
            }
        }

        private void AddStackedButtons()
        {
            // StackedButtons: row 0 (44 high) holds the primary button and the auto-sized row 1
            // holds the link.
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            SetPrimaryButton();
            SetTextButton();
        }

        private void AddSingleTextCTA()
        {
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            SetTextButton();
        }

        private void AddSinglePrimaryCTA()
        {
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });
            SetPrimaryButton();
        }

        private void AddNextBestAction()
        {
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });

            // Differs from SinglePrimaryCTA only in making the whole view fill and expand
            // vertically.
            VerticalOptions = LayoutOptions.FillAndExpand;

            SetPrimaryButton();
        }

        private void SetPrimaryButton()
        {
            // The localized default text and dark blue style hold only until a CTA model or a
            // bound ButtonStyle replaces them.
            PrimaryButton = new JalvitorDropShadowButton
            {
                Text = HelperMethods.GetLocalizedString("common.dropshadowbutton.gotoaccount"),
                Style = Application.Current.Resources["DropShadowButtonDarkBlue"] as Style
            };

            // Each new instance subscribes its own handler. A replaced button is no longer in the
            // grid.
            PrimaryButton.Released += JalvitorDropShadowButton_PrimaryButtonReleasedAction;

            // Called after the initial style, so a binding context that provides ButtonStyle
            // overrides the dark blue style.
            BindPrimaryButtonProperties();

            Children.Add(PrimaryButton, 0, 0);
        }

        private void SetTextButton()
        {
            // Need to be set on code, as setting an initial color from JALVITOR_Dark on XAML
            // will not translate the color to the one set during runtime
            TextButton = new JalvitorTextButton
            {
                Style = Application.Current.Resources["LinkWithArrow"] as Style,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = 0
            };

            TextButton.Released += TextCTAReleasedAction;

            BindTextButtonProperties();

            // TextButtonContainer must already exist. The text is added before the icon, so the
            // arrow follows the text.
            TextButtonContainer.Children.Add(TextButton);

            Icon = new Image()
            {
                Style = Application.Current.Resources["LinkWithArrowIcon"] as Style
            };

            TextButtonContainer.Children.Add(Icon);

            // The row is 1 only for StackedButtons, which puts the link below the primary button;
            // every other layout puts the link in row 0.
            Children.Add(TextButtonContainerParent, 0, Type == ButtonStackViewType.StackedButtons ? 1 : 0);
        }

        /// <summary>
        /// ColoredWhite and ColoredBlue both restore the LinkWithArrow pair, and BlueWhite restores
        /// the blue pair. Any other state keeps the current styles, for example the gray ones set
        /// on press.
        /// </summary>
        private void TextCTAReleasedAction()
        {
            switch (TextButton.TabState)
            {
                case PressTabStateType.ColoredWhite:
                case PressTabStateType.ColoredBlue:
                    TextButton.Style = Application.Current.Resources["LinkWithArrow"] as Style;
                    Icon.Style = Application.Current.Resources["LinkWithArrowIcon"] as Style;
                    break;
                case PressTabStateType.BlueWhite:
                    TextButton.Style = Application.Current.Resources["LinkWithArrowBlue"] as Style;
                    Icon.Style = Application.Current.Resources["LinkWithArrowBlueIcon"] as Style;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the gray pressed look on both parts. The argument is not used.
        /// </summary>
        private void TextCTAPressedAction(object obj)
        {
            TextButton.Style = Application.Current.Resources["LinkWithArrowGray"] as Style;
            Icon.Style = Application.Current.Resources["LinkWithArrowGrayIcon"] as Style;
        }

        /// <summary>
        /// Putting the state to ColoredWhite makes the next release restore the LinkWithArrow pair.
        /// The 44 height matches the primary button row.
        /// </summary>
        private void SetTextButtonIcon()
        {
            TextButton.TabState = PressTabStateType.ColoredWhite;
            Icon.Style = Application.Current.Resources["LinkWithArrowIcon"] as Style;
            TextButton.Padding = 0;
            Icon.Margin = 0;
            TextButton.HeightRequest = 44;
        }

        /// <summary>
        /// newValue must be a CTAItemModel and PrimaryButton must already exist; otherwise the
        /// casts or the member access throw.
        /// </summary>
        private static void PrimaryCTAItemModelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ButtonStackView)bindable).PrimaryButton.Style = ((CTAItemModel)newValue).ButtonStyle;
            ((ButtonStackView)bindable).PrimaryButton.ImageSource = ((CTAItemModel)newValue).ButtonIcon;
        }

        private static void TextCTAItemModelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ButtonStackView)bindable).TextButton.Style = ((CTAItemModel)newValue).ButtonStyle;
        }

        /// <summary>
        /// Ignores the new value. It resets the link's state, spacing and icon style rather than
        /// its image source.
        /// </summary>
        private static void TextCTAButtonIconPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ButtonStackView)bindable).SetTextButtonIcon();
        }

        /// <summary>
        /// The paths resolve against the BindingContext. nameof keeps them in step with renamed
        /// CTAItemModel properties.
        /// </summary>
        private void BindPrimaryButtonProperties()
        {
            PrimaryButton.SetBinding(JalvitorDropShadowButton.StyleProperty, nameof(CTAItemModel.ButtonStyle));
            PrimaryButton.SetBinding(JalvitorDropShadowButton.IconProperty, nameof(CTAItemModel.ButtonIcon));
        }

        /// <summary>
        /// Removes the two bindings that BindPrimaryButtonProperties sets, by the drop-shadow
        /// button's property keys.
        /// </summary>
        private void RemoveBindings(View view)
        {
            view.RemoveBinding(JalvitorDropShadowButton.StyleProperty);
            view.RemoveBinding(JalvitorDropShadowButton.IconProperty);
        }

        private void BindTextButtonProperties()
        {
            TextButton.SetBinding(JalvitorTextButton.StyleProperty, nameof(CTAItemModel.ButtonStyle));
        }

        /// <summary>
        /// No buttons exist after construction; they appear only once Type is set.
        /// </summary>
        public ButtonStackView()
        {
            InitializeComponent();
        }
    }
}
