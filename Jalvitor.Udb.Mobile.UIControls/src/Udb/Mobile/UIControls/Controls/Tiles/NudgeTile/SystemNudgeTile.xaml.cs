/*
 * A dismissible notice tile built on BorderCustomFrame. Its bindable properties hold title,
 * message, link, icon, automation id, border and command values for the XAML to bind to. Four
 * change callbacks and the plain setters push text and colors straight into the named children
 * headerLabel, messageLabel, linkLink, linkTitleLabel and linkMessageLabel. The class keeps no
 * fields of its own, so every value lives either in the bindable property store or in a child
 * view. Closing runs from OnImageButtonClicked through CloseControl to CloseUnfocused, which fades
 * the tile and hides it, and nothing here shows it again.
 */
using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.UIControls.Controls.Frames;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.NudgeTile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SystemNudgeTile : BorderCustomFrame
    {
        #region Bindable Properties

        /// <summary>
        /// The title, message, link and icon close/message values feed XAML bindings. Title text,
        /// title color, link text and link color are also pushed straight into named labels by
        /// their callbacks.
        /// </summary>
        public static readonly BindableProperty TitleTextProperty =
            BindableProperty.Create(nameof(TitleText), typeof(string), typeof(SystemNudgeTile), propertyChanged: HederTitleChanged);

        /// <summary>
        /// Color.Default is the starting value. A change reaches the header through
        /// TitleColorChanged, which unboxes newValue as a Color.
        /// </summary>
        public static readonly BindableProperty TitleColorProperty =
            BindableProperty.Create(nameof(TitleColor), typeof(Color), typeof(SystemNudgeTile), Color.Default, propertyChanged: TitleColorChanged);

        /// <summary>
        /// These three automation id properties have no callback and are readable, so they only
        /// reach a child view if the XAML binds to them.
        /// </summary>
        public static readonly BindableProperty HeaderLabelAutomationIdProperty =
            BindableProperty.Create(nameof(HeaderLabelAutomationId), typeof(string), typeof(SystemNudgeTile));

        public static readonly BindableProperty MessageLabelAutomationIdProperty =
            BindableProperty.Create(nameof(MessageLabelAutomationId), typeof(string), typeof(SystemNudgeTile));

        public static readonly BindableProperty LinkLabelAutomationIdProperty =
            BindableProperty.Create(nameof(LinkLabelAutomationId), typeof(string), typeof(SystemNudgeTile));

        /// <summary>
        /// MessageText and the icon and color values not written here are only stored for bindings;
        /// MainDescription writes messageLabel directly instead.
        /// </summary>
        public static readonly BindableProperty MessageTextProperty =
            BindableProperty.Create(nameof(MessageText), typeof(string), typeof(SystemNudgeTile));

        public static readonly BindableProperty MessageColorProperty =
            BindableProperty.Create(nameof(MessageColor), typeof(Color), typeof(SystemNudgeTile), Color.Default);

        /// <summary>
        /// The property is registered under the name LinkLabelText even though the field is called
        /// LinkLabelProperty. Bindings and styles must use the registered name.
        /// </summary>
        public static readonly BindableProperty LinkLabelProperty =
            BindableProperty.Create(nameof(LinkLabelText), typeof(string), typeof(SystemNudgeTile), propertyChanged: LinkLabelTextChanged);

        public static readonly BindableProperty LinkColorProperty =
            BindableProperty.Create(nameof(LinkColor), typeof(Color), typeof(SystemNudgeTile), Color.Default, propertyChanged: LinkColorChanged);

        public static readonly BindableProperty IconHeaderAutomationIdProperty =
            BindableProperty.Create(nameof(IconHeaderAutomationId), typeof(string), typeof(SystemNudgeTile));

        public static readonly BindableProperty IconHeaderSourceProperty =
            BindableProperty.Create(nameof(IconHeaderSource), typeof(string), typeof(SystemNudgeTile));

        public static readonly BindableProperty IconHeaderColorProperty =
            BindableProperty.Create(nameof(IconHeaderColor), typeof(Color), typeof(SystemNudgeTile), Color.Default);

        public static readonly BindableProperty IconMessageAutomationIdProperty =
            BindableProperty.Create(nameof(IconMessageAutomationId), typeof(string), typeof(SystemNudgeTile));

        /// <summary>
        /// The IconMessageSourceChanged callback only runs the type check. The source value itself
        /// is used only through XAML bindings.
        /// </summary>
        public static readonly BindableProperty IconMessageSourceProperty =
            BindableProperty.Create(nameof(IconMessageSource), typeof(string), typeof(SystemNudgeTile), propertyChanged: IconMessageSourceChanged);

        public static readonly BindableProperty IconMessageColorProperty =
            BindableProperty.Create(nameof(IconMessageColor), typeof(Color), typeof(SystemNudgeTile), Color.Default);

        public static readonly BindableProperty IconCloseAutomationIdProperty =
            BindableProperty.Create(nameof(IconCloseAutomationId), typeof(string), typeof(SystemNudgeTile));

        public static readonly BindableProperty IconCloseSourceProperty =
            BindableProperty.Create(nameof(IconCloseSource), typeof(string), typeof(SystemNudgeTile), propertyChanged: IconClosePropertyChanged);

        public static readonly BindableProperty IconCloseColorProperty =
            BindableProperty.Create(nameof(IconCloseColor), typeof(Color), typeof(SystemNudgeTile), Color.Default);

        /// <summary>
        /// The default of 0d keeps the stored value a double, matching the declared type. Nothing
        /// in this class reads it back.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create(nameof(BorderWidth), typeof(double), typeof(SystemNudgeTile), 0d);

        /// <summary>
        /// This property is readable so a bound gesture can fetch the command. This class never
        /// executes it itself.
        /// </summary>
        public static readonly BindableProperty LabelLinkCommandProperty =
            BindableProperty.Create(nameof(LabelLinkCommand), typeof(ICommand), typeof(SystemNudgeTile));

        #endregion

        #region Public Properties
        /// <summary>
        /// TitleText and TitleColor setters write the header label directly; binding goes through
        /// the callbacks, which do the same.
        /// </summary>
        public string TitleText
        {
            // This setter skips SetValue. As a result TitleTextProperty keeps its previous value,
            // HederTitleChanged does not run, and a later binding update overwrites the label
            // again.
            set
            {
                this.headerLabel.Text = value;
            }
        }

        public Color TitleColor
        {
            set
            {
                this.headerLabel.TextColor = value;
            }
        }

        /// <summary>
        /// MainDescription has no bindable property, so it cannot be the target of a binding. It
        /// only writes messageLabel.Text when assigned.
        /// </summary>
        public string MainDescription
        {
            set
            {
                this.messageLabel.Text = value;
            }
        }

        /// <summary>
        /// The Read* setters have no bindable property and work only when assigned in code or XAML
        /// attributes.
        /// </summary>
        public string ReadTitle
        {
            set
            {
                this.linkTitleLabel.Text = value;
            }
        }

        public string ReadMessage
        {
            set
            {
                this.linkMessageLabel.Text = value;
            }
        }

        public string ReadLink
        {
            set
            {
                this.linkLink.Text = value;
            }
        }

        /// <summary>
        /// The getter and setter both go through the property store, so reads return whatever a
        /// binding or an assignment last stored.
        /// </summary>
        public string HeaderLabelAutomationId
        {
            get => (string)GetValue(HeaderLabelAutomationIdProperty);
            set => SetValue(HeaderLabelAutomationIdProperty, value);
        }

        public string MessageLabelAutomationId
        {
            get => (string)GetValue(MessageLabelAutomationIdProperty);
            set => SetValue(MessageLabelAutomationIdProperty, value);
        }

        public string LinkLabelAutomationId
        {
            get => (string)GetValue(LinkLabelAutomationIdProperty);
            set => SetValue(LinkLabelAutomationIdProperty, value);
        }

        /// <summary>
        /// MessageText is write-only. Its value is kept only for bindings, and no code in this
        /// class reads it.
        /// </summary>
        public string MessageText
        {
            set => SetValue(MessageTextProperty, value);
        }

        public Color MessageColor
        {
            set => SetValue(MessageColorProperty, value);
        }

        /// <summary>
        /// Unlike TitleText, this setter uses SetValue, so LinkLabelTextChanged updates
        /// linkLink.Text. Assigning the same value twice raises no callback.
        /// </summary>
        public string LinkLabelText
        {
            set => SetValue(LinkLabelProperty, value);
        }

        /// <summary>
        /// LinkColor goes through SetValue, so LinkColorChanged copies the color onto linkLink.
        /// </summary>
        public Color LinkColor
        {
            set => SetValue(LinkColorProperty, value);
        }

        /// <summary>
        /// The icon automation id, source and color setters only store their values. The icons pick
        /// them up through XAML bindings.
        /// </summary>
        public string IconHeaderAutomationId
        {
            set => SetValue(IconHeaderAutomationIdProperty, value);
        }

        public string IconHeaderSource
        {
            get => (string)GetValue(IconHeaderSourceProperty);
            set => SetValue(IconHeaderSourceProperty, value);
        }

        public Color IconHeaderColor
        {
            set => SetValue(IconHeaderColorProperty, value);
        }

        public string IconMessageAutomationId
        {
            set => SetValue(IconMessageAutomationIdProperty, value);
        }

        public string IconMessageSource
        {
            get => (string)GetValue(IconMessageSourceProperty);
            set => SetValue(IconMessageSourceProperty, value);
        }

        public Color IconMessageColor
        {
            set => SetValue(IconMessageColorProperty, value);
        }

        public string IconCloseAutomationId
        {
            get => (string)GetValue(IconCloseAutomationIdProperty);
            set => SetValue(IconCloseAutomationIdProperty, value);
        }

        public string IconCloseSource
        {
            get => (string)GetValue(IconCloseSourceProperty);
            set => SetValue(IconCloseSourceProperty, value);
        }

        public Color IconCloseColor
        {
            set => SetValue(IconCloseColorProperty, value);
        }

        /// <summary>
        /// BorderWidth is write-only and has no callback, so only XAML bindings use it.
        /// </summary>
        public double BorderWidth
        {
            set =>  SetValue(BorderWidthProperty, value);
        }

        /// <summary>
        /// LabelLinkCommand is readable, like the automation ids, because bindings read it from the
        /// property store.
        /// </summary>
        public ICommand LabelLinkCommand
        {
            get => (ICommand)GetValue(LabelLinkCommandProperty);
            set => SetValue(LabelLinkCommandProperty, value);
        }

        #endregion

        /// <summary>
        /// InitializeComponent creates the named labels that every setter and callback writes to.
        /// Assigning one of those properties before it runs would dereference a null field.
        /// </summary>
        public SystemNudgeTile()
        {
            InitializeComponent();
        }

        #region Private Methods

        /// <summary>
        /// This handler is for the close icon. The sender and event args are ignored.
        /// </summary>
        private void OnImageButtonClicked(object sender, EventArgs e)
        {
            CloseControl();
        }

        /// <summary>
        /// A zero argument asks the base frame to close without a delay.
        /// </summary>
        private void CloseControl()
        {
            // Passing 0 gives FadeTo a zero-length animation, so opacity drops to 0 at once and
            // the tile is then hidden.
            CloseUnfocused(0);
        }

        /// <summary>
        /// Fades the tile out over the given milliseconds (0 closes it at once), then takes it off
        /// the screen.
        /// </summary>
        private async void CloseUnfocused(uint length)
        {
            // Because the method is async void, CloseControl returns before IsVisible is set, and
            // any exception is not seen by the caller. Opacity stays at 0 afterwards, so setting
            // IsVisible back to true would still show nothing until Opacity is restored.
            await this.FadeTo(0, length);
            IsVisible = false;
        }

        private static void HederTitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Each static callback first checks that the bindable is this tile type. It then works
            // on the pattern variable c.
            if (!(bindable is SystemNudgeTile c)) return;
            // A null title passes through the cast and empties the header label.
            c.headerLabel.Text=(string)newValue;
        }

        private static void LinkLabelTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is SystemNudgeTile c)) return;
            c.linkLink.Text=(string)newValue;
        }

        private static void TitleColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is SystemNudgeTile c)) return;
            // newValue is unboxed as a Color. This holds because the property is declared with
            // typeof(Color).
            c.headerLabel.TextColor = (Color)newValue;
        }

        private static void LinkColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is SystemNudgeTile c)) return;
            // Only the link label's color changes here. linkTitleLabel and linkMessageLabel keep
            // their own colors.
            c.linkLink.TextColor = (Color)newValue;
        }

        /// <summary>
        /// The close and message icons come from font image sources in XAML, so these callbacks
        /// only type-check the bindable.
        /// </summary>
        private static void IconClosePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The variable c is unused. The type check is the only work done here.
            if (!(bindable is SystemNudgeTile c)) return;

            //FondeIcon Xamarin Forms - FontImageSource XAML.
            //Not Need it assign values for iconClose FontImageSource Source, IconImage.
        }

        private static void IconMessageSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is SystemNudgeTile c)) return;

            //FondeIcon Xamarin Forms - FontImageSource XAML.
            //Not Need it assign values for iconMessage FontImageSource Source, IconImage.
        }
        #endregion
    }
}
