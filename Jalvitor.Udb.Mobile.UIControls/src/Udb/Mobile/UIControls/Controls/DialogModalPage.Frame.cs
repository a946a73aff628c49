/*
 * Turns a dialog view model's settings into what the dialog shows. Each bindable property below
 * has a static change callback that goes through Changed<T> to the page. The callback pushes the
 * new value into one named element of DialogModalPage.xaml, either directly or through a helper
 * (ApplyKeyboard, ShowValidationIcon, ShowAlertWarningView, ShowInputPickerTitle,
 * SelectInputPickerText). Each helper reads several properties, so its outcome doesn't depend on
 * the order they arrive in. In the other direction, the entry, search and picker handlers copy
 * what the user types or picks back into the two-way properties, whose bindings carry it to the
 * view model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The dialog's frame: the view model it is opened with, the progress overlay it replaces, its
    /// focusable controls, its scroll arrows, and a bindable property for each part the view model
    /// sets, each handed to the element of DialogModalPage.xaml that shows it (the few with no
    /// element of their own are held for the view model's two-way values and the salary detail).
    /// </summary>
    public partial class DialogModalPage
    {
        /// <summary>The app's navigation service, which holds the view model a page is opened with.</summary>
        private INavigationService _navigationService => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<INavigationService>();

        /// <summary>The progress overlay showing when the dialog is built, taken away once the dialog shows.</summary>
        private PopupPage _progressModalPage = PopupNavigation.Instance.PopupStack.LastOrDefault() as ProgressModalPage;

        /// <summary>The controls FocusChanged finds under the main view.</summary>
        private readonly List<View> _focusables = new List<View>();

        /// <summary>The page's binding context.</summary>
        public DialogModalViewModel ViewModel
        {
            // Null when the binding context is anything but a DialogModalViewModel, including
            // before one is set, so callers must check the result before using it.
            get => BindingContext as DialogModalViewModel;
            // Setting BindingContext also passes the view model down to every child element that
            // has no context of its own, and that inherited context is what the XAML bindings
            // read.
            set => BindingContext = value;
        }

        /// <summary>
        /// Copies the typed text into the two-way property. Its change callback then writes the
        /// same text back to inputEntry, which already holds it, so the round trip stops there
        /// instead of looping.
        /// </summary>
        private void OnInputEntryTextChanged(object sender, TextChangedEventArgs e) => StringValueInputTextEditorText = e.NewTextValue;

        /// <summary>
        /// The same round trip as the entry: the search bar's text goes to FilterText, whose
        /// callback writes the equal value back to pickerSearchBar, and nothing changes further.
        /// </summary>
        private void OnSearchTextChanged(object sender, TextChangedEventArgs e) => FilterText = e.NewTextValue;

        /// <summary>
        /// Mirrors the picker's current choice into the two two-way properties, the index first and
        /// the item second, so both reach the view model after one user pick.
        /// </summary>
        private void OnInputPickerSelectedIndexChanged(object sender, EventArgs e)
        {
            // When the change came from SelectedInputIndex's own callback, the value is already
            // equal, so setting it again raises no second change and the loop ends. An index of -1
            // means nothing is picked.
            SelectedInputIndex = inputPicker.SelectedIndex;
            // Null when nothing is picked or the selected item is not a string. For example,
            // SelectedIndex 2 with items A, B, C gives "C" here and 2 above.
            SelectedInputItem = inputPicker.SelectedItem as string;
        }

        /// <summary>The salary detail's link opens its address.</summary>
        private async void OnSalaryUrlTapped(object sender, EventArgs e)
        {
            // A null or empty address leaves the tap without effect. Otherwise Xamarin.Essentials'
            // Launcher hands the address to the system, and the handler finishes once that request
            // completes.
            if (!string.IsNullOrEmpty(SalaryUrl))
                await Launcher.OpenAsync(SalaryUrl);
        }

        /// <summary>The arrows under the body that tell there is more to scroll.</summary>
        private void HideArrows() => arrowsView.IsVisible = false;

        /// <summary>
        /// Both arrow methods only switch arrowsView's visibility. Which one runs, and when, is
        /// left to their callers.
        /// </summary>
        private void ShowArrows() => arrowsView.IsVisible = true;

        /// <summary>The entry's keyboard: the one set, else numeric, else sentence casing when asked, else the default.</summary>
        private void ApplyKeyboard()
        {
            // The first matching case wins: an explicitly set keyboard beats the numeric flag, and
            // the numeric flag beats capitalisation. For example, IsNumericInput and
            // AutoCapitalizationInputTextEditor both true with no keyboard set gives
            // Keyboard.Numeric, while setting KeyBoardInputTextEditor to Keyboard.Email gives
            // Email whatever the flags. All three properties call this method, so the result
            // depends only on their final values, not on the order they are set.
            inputEntry.Keyboard = KeyBoardInputTextEditor != Keyboard.Default ? KeyBoardInputTextEditor
                : IsNumericInput ? Keyboard.Numeric
                : AutoCapitalizationInputTextEditor ? Keyboard.Create(KeyboardFlags.CapitalizeSentence)
                : Keyboard.Default;
        }

        /// <summary>
        /// Called by both ValidationIconSource and ValidationHideIcon, so the icon's state follows
        /// the latest pair of values, whichever of the two changed last.
        /// </summary>
        private void ShowValidationIcon()
        {
            // The string becomes an image source through Xamarin's implicit conversion from
            // string, which loads an absolute web address from the network and treats any other
            // text as a file name. The image properties below use the same conversion.
            validationIcon.Source = ValidationIconSource;
            // Visible only when the icon is not told to hide and a non-empty source is set. With
            // hide false and a source set, it shows. With hide false and a null source, it stays
            // hidden. With hide true, it is hidden whatever the source.
            validationIcon.IsVisible = !ValidationHideIcon && !string.IsNullOrEmpty(ValidationIconSource);
        }

        /// <summary>
        /// Both flags must be true, and each of the two properties calls this. So setting
        /// ShowAlertWarning true while ApplyInAlertWarning is false shows nothing until
        /// ApplyInAlertWarning also turns true.
        /// </summary>
        private void ShowAlertWarningView() => alertWarningView.IsVisible = ApplyInAlertWarning && ShowAlertWarning;

        /// <summary>
        /// The picker's title shows only when it is enabled and not hidden. Both properties call
        /// this, so either one can switch the title off.
        /// </summary>
        private void ShowInputPickerTitle() => inputPickerTitle.IsVisible = ApplyTitleInputPicker && !HideLabelInputPicker;

        /// <summary>The picker shows the input's text when it is one of its items.</summary>
        private void SelectInputPickerText()
        {
            // Runs when either the text or the items change, so whichever arrives last still
            // selects the match. IndexOf returns -1 for text that is not among the items, which
            // clears the picker's selection. A null text or null items leaves the current
            // selection as it is.
            if (TextInputPicker != null && inputPicker.ItemsSource != null)
                inputPicker.SelectedIndex = inputPicker.ItemsSource.IndexOf(TextInputPicker);
        }

        /// <summary>The rich text's pieces as one formatted text, each piece copied so two labels can show them.</summary>
        private static FormattedString ToFormattedString(IEnumerable<Span> spans)
        {
            // A null or empty sequence yields an empty formatted text, which clears the label
            // instead of leaving its old spans.
            var text = new FormattedString();
            // Only Text, TextColor, FontAttributes and TextDecorations carry over. Any other span
            // setting, such as font size, background colour or gesture recognizers, is left out of
            // the copy.
            foreach (var span in spans ?? Enumerable.Empty<Span>())
                text.Spans.Add(new Span { Text = span.Text, TextColor = span.TextColor, FontAttributes = span.FontAttributes, TextDecorations = span.TextDecorations });
            return text;
        }

        /// <summary>Hands a property's new value to its handler.</summary>
        private static void Changed<T>(BindableObject bindable, object value, Action<DialogModalPage, T> apply) => apply((DialogModalPage)bindable, (T)value);

        /// <summary>
        /// Every property below follows one pattern: a static callback passes only the new value
        /// through Changed&lt;T&gt;, which casts the bindable to this page and the value to the
        /// property's type. Xamarin runs a callback only when the value actually changes. So a
        /// property left at its default never touches its element, which then keeps whatever
        /// DialogModalPage.xaml gave it.
        /// </summary>
        public static readonly BindableProperty ApplyTitleProperty = BindableProperty.Create(nameof(ApplyTitle), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.titleView.IsVisible = v));
        public bool ApplyTitle { get => (bool)GetValue(ApplyTitleProperty); set => SetValue(ApplyTitleProperty, value); }
        /// <summary>
        /// The title's text and text colour go to titleLabel, while its background goes to
        /// titleView.
        /// </summary>
        public static readonly BindableProperty TitleTextProperty = BindableProperty.Create(nameof(TitleText), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.titleLabel.Text = v));
        public string TitleText { get => (string)GetValue(TitleTextProperty); set => SetValue(TitleTextProperty, value); }
        /// <summary>
        /// Color.Default asks the platform for its usual colour, and setting Color.Default again
        /// later restores that colour.
        /// </summary>
        public static readonly BindableProperty TitleColorProperty = BindableProperty.Create(nameof(TitleColor), typeof(Color), typeof(DialogModalPage), Color.Default,
            propertyChanged: (b, o, n) => Changed<Color>(b, n, (p, v) => p.titleLabel.TextColor = v));
        public Color TitleColor { get => (Color)GetValue(TitleColorProperty); set => SetValue(TitleColorProperty, value); }
        /// <summary>
        /// Applied to titleView rather than the label, so the colour covers the title's surrounding
        /// view and not just the text.
        /// </summary>
        public static readonly BindableProperty TitleBackgroundColorProperty = BindableProperty.Create(nameof(TitleBackgroundColor), typeof(Color), typeof(DialogModalPage), Color.Default,
            propertyChanged: (b, o, n) => Changed<Color>(b, n, (p, v) => p.titleView.BackgroundColor = v));
        public Color TitleBackgroundColor { get => (Color)GetValue(TitleBackgroundColorProperty); set => SetValue(TitleBackgroundColorProperty, value); }
        /// <summary>
        /// Re-runs ShowValidationIcon instead of setting the image directly, so ValidationHideIcon
        /// still decides whether the icon shows.
        /// </summary>
        public static readonly BindableProperty ValidationIconSourceProperty = BindableProperty.Create(nameof(ValidationIconSource), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.ShowValidationIcon()));
        public string ValidationIconSource { get => (string)GetValue(ValidationIconSourceProperty); set => SetValue(ValidationIconSourceProperty, value); }
        /// <summary>
        /// The header button's visibility, colour, image, text and command are five separate
        /// properties. Each is applied to headerButton on its own, independently of the others.
        /// </summary>
        public static readonly BindableProperty ApplyHeaderButtonProperty = BindableProperty.Create(nameof(ApplyHeaderButton), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.headerButton.IsVisible = v));
        public bool ApplyHeaderButton { get => (bool)GetValue(ApplyHeaderButtonProperty); set => SetValue(ApplyHeaderButtonProperty, value); }
        public static readonly BindableProperty HeaderButtonColorProperty = BindableProperty.Create(nameof(HeaderButtonColor), typeof(Color), typeof(DialogModalPage), Color.Default,
            propertyChanged: (b, o, n) => Changed<Color>(b, n, (p, v) => p.headerButton.TextColor = v));
        public Color HeaderButtonColor { get => (Color)GetValue(HeaderButtonColorProperty); set => SetValue(HeaderButtonColorProperty, value); }
        /// <summary>
        /// The string reaches ImageSource through the implicit conversion noted at
        /// ShowValidationIcon.
        /// </summary>
        public static readonly BindableProperty HeaderButtonIconSourceProperty = BindableProperty.Create(nameof(HeaderButtonIconSource), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.headerButton.ImageSource = v));
        public string HeaderButtonIconSource { get => (string)GetValue(HeaderButtonIconSourceProperty); set => SetValue(HeaderButtonIconSourceProperty, value); }
        public static readonly BindableProperty HeaderButtonTextProperty = BindableProperty.Create(nameof(HeaderButtonText), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.headerButton.Text = v));
        public string HeaderButtonText { get => (string)GetValue(HeaderButtonTextProperty); set => SetValue(HeaderButtonTextProperty, value); }
        public static readonly BindableProperty HeaderButtonCommandProperty = BindableProperty.Create(nameof(HeaderButtonCommand), typeof(ICommand), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<ICommand>(b, n, (p, v) => p.headerButton.Command = v));
        public ICommand HeaderButtonCommand { get => (ICommand)GetValue(HeaderButtonCommandProperty); set => SetValue(HeaderButtonCommandProperty, value); }
        /// <summary>
        /// ApplyIcon only shows or hides iconImage. The icon's source, size and tint come from the
        /// properties that follow, and the photo icon has its own visibility rule.
        /// </summary>
        public static readonly BindableProperty ApplyIconProperty = BindableProperty.Create(nameof(ApplyIcon), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.iconImage.IsVisible = v));
        public bool ApplyIcon { get => (bool)GetValue(ApplyIconProperty); set => SetValue(ApplyIconProperty, value); }
        /// <summary>
        /// Unlike the other images, the photo icon hides itself when its source is null or empty
        /// and shows when one is given, so it needs no separate flag.
        /// </summary>
        public static readonly BindableProperty PhotoIconSourceProperty = BindableProperty.Create(nameof(PhotoIconSource), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => { p.photoIcon.Source = v; p.photoIcon.IsVisible = !string.IsNullOrEmpty(v); }));
        public string PhotoIconSource { get => (string)GetValue(PhotoIconSourceProperty); set => SetValue(PhotoIconSourceProperty, value); }
        /// <summary>
        /// Sets only the source. iconImage's visibility stays with ApplyIcon, so ApplyIcon true
        /// with no source shows an empty image.
        /// </summary>
        public static readonly BindableProperty IconImageSourceProperty = BindableProperty.Create(nameof(IconImageSource), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.iconImage.Source = v));
        public string IconImageSource { get => (string)GetValue(IconImageSourceProperty); set => SetValue(IconImageSourceProperty, value); }
        /// <summary>
        /// -1 is Xamarin's value for no size request, so until a size is given the image measures
        /// itself. Setting -1 again returns it to that behaviour.
        /// </summary>
        public static readonly BindableProperty IconHeightProperty = BindableProperty.Create(nameof(IconHeight), typeof(double), typeof(DialogModalPage), -1d,
            propertyChanged: (b, o, n) => Changed<double>(b, n, (p, v) => p.iconImage.HeightRequest = v));
        public double IconHeight { get => (double)GetValue(IconHeightProperty); set => SetValue(IconHeightProperty, value); }
        public static readonly BindableProperty IconWidthProperty = BindableProperty.Create(nameof(IconWidth), typeof(double), typeof(DialogModalPage), -1d,
            propertyChanged: (b, o, n) => Changed<double>(b, n, (p, v) => p.iconImage.WidthRequest = v));
        public double IconWidth { get => (double)GetValue(IconWidthProperty); set => SetValue(IconWidthProperty, value); }
        /// <summary>
        /// The tint goes through the Xamarin Community Toolkit's IconTintColorEffect attached to
        /// iconImage, rather than through a property of the image itself.
        /// </summary>
        public static readonly BindableProperty IconColorProperty = BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(DialogModalPage), Color.Default,
            propertyChanged: (b, o, n) => Changed<Color>(b, n, (p, v) => IconTintColorEffect.SetTintColor(p.iconImage, v)));
        public Color IconColor { get => (Color)GetValue(IconColorProperty); set => SetValue(IconColorProperty, value); }
        /// <summary>
        /// The plain centre label and the rich text label have separate flags, so both show at once
        /// if both flags are set.
        /// </summary>
        public static readonly BindableProperty ApplyCenterLabelProperty = BindableProperty.Create(nameof(ApplyCenterLabel), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.centerLabel.IsVisible = v));
        public bool ApplyCenterLabel { get => (bool)GetValue(ApplyCenterLabelProperty); set => SetValue(ApplyCenterLabelProperty, value); }
        public static readonly BindableProperty CenterLabelTextProperty = BindableProperty.Create(nameof(CenterLabelText), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.centerLabel.Text = v));
        public string CenterLabelText { get => (string)GetValue(CenterLabelTextProperty); set => SetValue(CenterLabelTextProperty, value); }
        /// <summary>
        /// Shows only richTextLabel. richTextModalLabel gets the same text from
        /// ItemsSourceRichText, but no property here sets its visibility.
        /// </summary>
        public static readonly BindableProperty ApplyRichTextInCenterLabelProperty = BindableProperty.Create(nameof(ApplyRichTextInCenterLabel), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.richTextLabel.IsVisible = v));
        public bool ApplyRichTextInCenterLabel { get => (bool)GetValue(ApplyRichTextInCenterLabelProperty); set => SetValue(ApplyRichTextInCenterLabelProperty, value); }
        /// <summary>
        /// Each label receives its own copy from ToFormattedString, taken when the value is set.
        /// Later edits to the caller's spans or sequence therefore do not reach the labels until
        /// the property is set again with a different value.
        /// </summary>
        public static readonly BindableProperty ItemsSourceRichTextProperty = BindableProperty.Create(nameof(ItemsSourceRichText), typeof(IEnumerable<Span>), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<IEnumerable<Span>>(b, n, (p, v) => { p.richTextLabel.FormattedText = ToFormattedString(v); p.richTextModalLabel.FormattedText = ToFormattedString(v); }));
        public IEnumerable<Span> ItemsSourceRichText { get => (IEnumerable<Span>)GetValue(ItemsSourceRichTextProperty); set => SetValue(ItemsSourceRichTextProperty, value); }
        /// <summary>
        /// Shows or hides confirmInformationView. Its title and label text are set separately on
        /// the two labels that follow.
        /// </summary>
        public static readonly BindableProperty ApplyConfirmPersonalInformationProperty = BindableProperty.Create(nameof(ApplyConfirmPersonalInformation), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.confirmInformationView.IsVisible = v));
        public bool ApplyConfirmPersonalInformation { get => (bool)GetValue(ApplyConfirmPersonalInformationProperty); set => SetValue(ApplyConfirmPersonalInformationProperty, value); }
        public static readonly BindableProperty ConfirmPersonalInformationTitleProperty = BindableProperty.Create(nameof(ConfirmPersonalInformationTitle), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.confirmInformationTitle.Text = v));
        public string ConfirmPersonalInformationTitle { get => (string)GetValue(ConfirmPersonalInformationTitleProperty); set => SetValue(ConfirmPersonalInformationTitleProperty, value); }
        public static readonly BindableProperty ConfirmPersonalInformationLabelProperty = BindableProperty.Create(nameof(ConfirmPersonalInformationLabel), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.confirmInformationLabel.Text = v));
        public string ConfirmPersonalInformationLabel { get => (string)GetValue(ConfirmPersonalInformationLabelProperty); set => SetValue(ConfirmPersonalInformationLabelProperty, value); }
        /// <summary>
        /// The numeric flag feeds ApplyKeyboard, where it takes effect only when no explicit
        /// keyboard is set.
        /// </summary>
        public static readonly BindableProperty IsNumericInputProperty = BindableProperty.Create(nameof(IsNumericInput), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.ApplyKeyboard()));
        public bool IsNumericInput { get => (bool)GetValue(IsNumericInputProperty); set => SetValue(IsNumericInputProperty, value); }
        /// <summary>
        /// OTPIsForwarding has no callback, so setting it changes no element. It only holds what is
        /// bound to it.
        /// </summary>
        public static readonly BindableProperty OTPIsForwardingProperty = BindableProperty.Create(nameof(OTPIsForwarding), typeof(bool), typeof(DialogModalPage), false);
        public bool OTPIsForwarding { get => (bool)GetValue(OTPIsForwardingProperty); set => SetValue(OTPIsForwardingProperty, value); }
        /// <summary>
        /// Shows or hides entryView. The entry settings below are applied to inputEntry whether or
        /// not it is currently shown.
        /// </summary>
        public static readonly BindableProperty ApplyInputTextEditorProperty = BindableProperty.Create(nameof(ApplyInputTextEditor), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.entryView.IsVisible = v));
        public bool ApplyInputTextEditor { get => (bool)GetValue(ApplyInputTextEditorProperty); set => SetValue(ApplyInputTextEditorProperty, value); }
        public static readonly BindableProperty PlaceholderTextProperty = BindableProperty.Create(nameof(PlaceholderText), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.inputEntry.Placeholder = v));
        public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty); set => SetValue(PlaceholderTextProperty, value); }
        /// <summary>
        /// The default of int.MaxValue leaves input unlimited. A smaller value makes the entry stop
        /// accepting characters beyond that count.
        /// </summary>
        public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(nameof(MaxLength), typeof(int), typeof(DialogModalPage), int.MaxValue,
            propertyChanged: (b, o, n) => Changed<int>(b, n, (p, v) => p.inputEntry.MaxLength = v));
        public int MaxLength { get => (int)GetValue(MaxLengthProperty); set => SetValue(MaxLengthProperty, value); }
        /// <summary>
        /// MinLength has no callback, so setting it changes no element on the page. It is only held
        /// as a bindable value.
        /// </summary>
        public static readonly BindableProperty MinLengthProperty = BindableProperty.Create(nameof(MinLength), typeof(int), typeof(DialogModalPage), 0);
        public int MinLength { get => (int)GetValue(MinLengthProperty); set => SetValue(MinLengthProperty, value); }
        /// <summary>
        /// IsPassword only masks the characters on screen. StringValueInputTextEditorText still
        /// receives the typed text unmasked through OnInputEntryTextChanged.
        /// </summary>
        public static readonly BindableProperty IsSecureEntryTextEditorProperty = BindableProperty.Create(nameof(IsSecureEntryTextEditor), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.inputEntry.IsPassword = v));
        public bool IsSecureEntryTextEditor { get => (bool)GetValue(IsSecureEntryTextEditorProperty); set => SetValue(IsSecureEntryTextEditorProperty, value); }
        public static readonly BindableProperty IsSpellCheckInputTextEditorEditorProperty = BindableProperty.Create(nameof(IsSpellCheckInputTextEditorEditor), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.inputEntry.IsSpellCheckEnabled = v));
        public bool IsSpellCheckInputTextEditorEditor { get => (bool)GetValue(IsSpellCheckInputTextEditorEditorProperty); set => SetValue(IsSpellCheckInputTextEditorEditorProperty, value); }
        /// <summary>
        /// Capitalisation comes last in ApplyKeyboard: it takes effect only when no explicit
        /// keyboard is set and the input is not numeric.
        /// </summary>
        public static readonly BindableProperty AutoCapitalizationInputTextEditorProperty = BindableProperty.Create(nameof(AutoCapitalizationInputTextEditor), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.ApplyKeyboard()));
        public bool AutoCapitalizationInputTextEditor { get => (bool)GetValue(AutoCapitalizationInputTextEditorProperty); set => SetValue(AutoCapitalizationInputTextEditorProperty, value); }
        /// <summary>
        /// Keyboard.Default is both the default value and the value ApplyKeyboard treats as unset.
        /// So binding Keyboard.Default explicitly still lets the two flags choose the keyboard.
        /// </summary>
        public static readonly BindableProperty KeyBoardInputTextEditorProperty = BindableProperty.Create(nameof(KeyBoardInputTextEditor), typeof(Keyboard), typeof(DialogModalPage), Keyboard.Default,
            propertyChanged: (b, o, n) => Changed<Keyboard>(b, n, (p, v) => p.ApplyKeyboard()));
        public Keyboard KeyBoardInputTextEditor { get => (Keyboard)GetValue(KeyBoardInputTextEditorProperty); set => SetValue(KeyBoardInputTextEditorProperty, value); }
        /// <summary>
        /// CanSelectText has no callback and only holds its bound value.
        /// </summary>
        public static readonly BindableProperty CanSelectTextProperty = BindableProperty.Create(nameof(CanSelectText), typeof(bool), typeof(DialogModalPage), false);
        public bool CanSelectText { get => (bool)GetValue(CanSelectTextProperty); set => SetValue(CanSelectTextProperty, value); }
        /// <summary>
        /// TwoWay by default, so a binding with no mode fills the entry from the view model and
        /// also receives what the user types through OnInputEntryTextChanged.
        /// </summary>
        public static readonly BindableProperty StringValueInputTextEditorTextProperty = BindableProperty.Create(nameof(StringValueInputTextEditorText), typeof(string), typeof(DialogModalPage), null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.inputEntry.Text = v));
        public string StringValueInputTextEditorText { get => (string)GetValue(StringValueInputTextEditorTextProperty); set => SetValue(StringValueInputTextEditorTextProperty, value); }
        /// <summary>
        /// Sets validationLine's colour. Color.Default keeps the platform colour until a validation
        /// state sets another.
        /// </summary>
        public static readonly BindableProperty ValidationColorProperty = BindableProperty.Create(nameof(ValidationColor), typeof(Color), typeof(DialogModalPage), Color.Default,
            propertyChanged: (b, o, n) => Changed<Color>(b, n, (p, v) => p.validationLine.Color = v));
        public Color ValidationColor { get => (Color)GetValue(ValidationColorProperty); set => SetValue(ValidationColorProperty, value); }
        public static readonly BindableProperty ValidationHideIconProperty = BindableProperty.Create(nameof(ValidationHideIcon), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.ShowValidationIcon()));
        public bool ValidationHideIcon { get => (bool)GetValue(ValidationHideIconProperty); set => SetValue(ValidationHideIconProperty, value); }
        /// <summary>
        /// Both alert-warning flags re-run ShowAlertWarningView. The title, description and image
        /// below are set whether or not the warning is showing.
        /// </summary>
        public static readonly BindableProperty ApplyInAlertWarningProperty = BindableProperty.Create(nameof(ApplyInAlertWarning), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.ShowAlertWarningView()));
        public bool ApplyInAlertWarning { get => (bool)GetValue(ApplyInAlertWarningProperty); set => SetValue(ApplyInAlertWarningProperty, value); }
        public static readonly BindableProperty ShowAlertWarningProperty = BindableProperty.Create(nameof(ShowAlertWarning), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.ShowAlertWarningView()));
        public bool ShowAlertWarning { get => (bool)GetValue(ShowAlertWarningProperty); set => SetValue(ShowAlertWarningProperty, value); }
        public static readonly BindableProperty TitleAlertWarningProperty = BindableProperty.Create(nameof(TitleAlertWarning), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.alertWarningTitle.Text = v));
        public string TitleAlertWarning { get => (string)GetValue(TitleAlertWarningProperty); set => SetValue(TitleAlertWarningProperty, value); }
        public static readonly BindableProperty DescriptionAlertWarningProperty = BindableProperty.Create(nameof(DescriptionAlertWarning), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.alertWarningDescription.Text = v));
        public string DescriptionAlertWarning { get => (string)GetValue(DescriptionAlertWarningProperty); set => SetValue(DescriptionAlertWarningProperty, value); }
        public static readonly BindableProperty AlertWarningImageSourceProperty = BindableProperty.Create(nameof(AlertWarningImageSource), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.alertWarningImage.Source = v));
        public string AlertWarningImageSource { get => (string)GetValue(AlertWarningImageSourceProperty); set => SetValue(AlertWarningImageSourceProperty, value); }
        /// <summary>
        /// IsReadOnly stops the user editing the text while the entry keeps showing it.
        /// </summary>
        public static readonly BindableProperty InputReadOnlyProperty = BindableProperty.Create(nameof(InputReadOnly), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.inputEntry.IsReadOnly = v));
        public bool InputReadOnly { get => (bool)GetValue(InputReadOnlyProperty); set => SetValue(InputReadOnlyProperty, value); }
        /// <summary>
        /// The warning's action button takes its visibility, text, image, command and text colour
        /// from five independent properties. Its image string goes through the implicit conversion
        /// noted at ShowValidationIcon.
        /// </summary>
        public static readonly BindableProperty ApplyActionButtonWarningProperty = BindableProperty.Create(nameof(ApplyActionButtonWarning), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.actionButtonWarning.IsVisible = v));
        public bool ApplyActionButtonWarning { get => (bool)GetValue(ApplyActionButtonWarningProperty); set => SetValue(ApplyActionButtonWarningProperty, value); }
        public static readonly BindableProperty TextActionButtonWarningProperty = BindableProperty.Create(nameof(TextActionButtonWarning), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.actionButtonWarning.Text = v));
        public string TextActionButtonWarning { get => (string)GetValue(TextActionButtonWarningProperty); set => SetValue(TextActionButtonWarningProperty, value); }
        public static readonly BindableProperty IconActionButtonWarningProperty = BindableProperty.Create(nameof(IconActionButtonWarning), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.actionButtonWarning.ImageSource = v));
        public string IconActionButtonWarning { get => (string)GetValue(IconActionButtonWarningProperty); set => SetValue(IconActionButtonWarningProperty, value); }
        public static readonly BindableProperty CommandActionButtonWarningProperty = BindableProperty.Create(nameof(CommandActionButtonWarning), typeof(ICommand), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<ICommand>(b, n, (p, v) => p.actionButtonWarning.Command = v));
        public ICommand CommandActionButtonWarning { get => (ICommand)GetValue(CommandActionButtonWarningProperty); set => SetValue(CommandActionButtonWarningProperty, value); }
        public static readonly BindableProperty TextColorActionButtonWarningProperty = BindableProperty.Create(nameof(TextColorActionButtonWarning), typeof(Color), typeof(DialogModalPage), Color.Default,
            propertyChanged: (b, o, n) => Changed<Color>(b, n, (p, v) => p.actionButtonWarning.TextColor = v));
        public Color TextColorActionButtonWarning { get => (Color)GetValue(TextColorActionButtonWarningProperty); set => SetValue(TextColorActionButtonWarningProperty, value); }
        /// <summary>
        /// Shows or hides inputPickerView. The Text property just below has no callback of its own.
        /// </summary>
        public static readonly BindableProperty ApplyTextProperty = BindableProperty.Create(nameof(ApplyText), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.inputPickerView.IsVisible = v));
        public bool ApplyText { get => (bool)GetValue(ApplyTextProperty); set => SetValue(ApplyTextProperty, value); }
        /// <summary>
        /// Text only holds its bound value and changes no element.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(DialogModalPage), null);
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        /// <summary>
        /// Goes through ShowInputPickerTitle, so HideLabelInputPicker can still keep the picker's
        /// title hidden.
        /// </summary>
        public static readonly BindableProperty ApplyTitleInputPickerProperty = BindableProperty.Create(nameof(ApplyTitleInputPicker), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.ShowInputPickerTitle()));
        public bool ApplyTitleInputPicker { get => (bool)GetValue(ApplyTitleInputPickerProperty); set => SetValue(ApplyTitleInputPickerProperty, value); }
        public static readonly BindableProperty TitleInputPickerProperty = BindableProperty.Create(nameof(TitleInputPicker), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.inputPickerTitle.Text = v));
        public string TitleInputPicker { get => (string)GetValue(TitleInputPickerProperty); set => SetValue(TitleInputPickerProperty, value); }
        /// <summary>
        /// The placeholder becomes the picker's Title, which Xamarin shows as the prompt while
        /// nothing is selected.
        /// </summary>
        public static readonly BindableProperty PlaceholderInputPickerProperty = BindableProperty.Create(nameof(PlaceholderInputPicker), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.inputPicker.Title = v));
        public string PlaceholderInputPicker { get => (string)GetValue(PlaceholderInputPickerProperty); set => SetValue(PlaceholderInputPickerProperty, value); }
        /// <summary>
        /// The list is copied with ToList, so items later added to or removed from the bound list
        /// do not reach the picker, and null clears the items. SelectInputPickerText then matches
        /// TextInputPicker against the new items.
        /// </summary>
        public static readonly BindableProperty ItemsSourceInputPickerProperty = BindableProperty.Create(nameof(ItemsSourceInputPicker), typeof(IList<string>), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<IList<string>>(b, n, (p, v) => { p.inputPicker.ItemsSource = v?.ToList(); p.SelectInputPickerText(); }));
        public IList<string> ItemsSourceInputPicker { get => (IList<string>)GetValue(ItemsSourceInputPickerProperty); set => SetValue(ItemsSourceInputPickerProperty, value); }
        /// <summary>
        /// UseFloatPlaceholderInputPicker has no callback and only holds its bound value.
        /// </summary>
        public static readonly BindableProperty UseFloatPlaceholderInputPickerProperty = BindableProperty.Create(nameof(UseFloatPlaceholderInputPicker), typeof(bool), typeof(DialogModalPage), false);
        public bool UseFloatPlaceholderInputPicker { get => (bool)GetValue(UseFloatPlaceholderInputPickerProperty); set => SetValue(UseFloatPlaceholderInputPickerProperty, value); }
        /// <summary>
        /// TextTypeActionSheet, ActionAddItems, CurrentItemValidateInput, CurrentItemListCheck and
        /// CollectionName have no callback. They hold values for bindings only and change no
        /// element.
        /// </summary>
        public static readonly BindableProperty TextTypeActionSheetProperty = BindableProperty.Create(nameof(TextTypeActionSheet), typeof(string), typeof(DialogModalPage), null);
        public string TextTypeActionSheet { get => (string)GetValue(TextTypeActionSheetProperty); set => SetValue(TextTypeActionSheetProperty, value); }
        public static readonly BindableProperty ActionAddItemsProperty = BindableProperty.Create(nameof(ActionAddItems), typeof(ICommand), typeof(DialogModalPage), null);
        public ICommand ActionAddItems { get => (ICommand)GetValue(ActionAddItemsProperty); set => SetValue(ActionAddItemsProperty, value); }
        public static readonly BindableProperty CurrentItemValidateInputProperty = BindableProperty.Create(nameof(CurrentItemValidateInput), typeof(object), typeof(DialogModalPage), null);
        public object CurrentItemValidateInput { get => (object)GetValue(CurrentItemValidateInputProperty); set => SetValue(CurrentItemValidateInputProperty, value); }
        public static readonly BindableProperty CurrentItemListCheckProperty = BindableProperty.Create(nameof(CurrentItemListCheck), typeof(object), typeof(DialogModalPage), null);
        public object CurrentItemListCheck { get => (object)GetValue(CurrentItemListCheckProperty); set => SetValue(CurrentItemListCheckProperty, value); }
        public static readonly BindableProperty CollectionNameProperty = BindableProperty.Create(nameof(CollectionName), typeof(string), typeof(DialogModalPage), null);
        public string CollectionName { get => (string)GetValue(CollectionNameProperty); set => SetValue(CollectionNameProperty, value); }
        /// <summary>
        /// The search placeholder goes to pickerSearchBar. ApplySearch decides whether the bar is
        /// visible.
        /// </summary>
        public static readonly BindableProperty SearchPickerTitleProperty = BindableProperty.Create(nameof(SearchPickerTitle), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.pickerSearchBar.Placeholder = v));
        public string SearchPickerTitle { get => (string)GetValue(SearchPickerTitleProperty); set => SetValue(SearchPickerTitleProperty, value); }
        /// <summary>
        /// SamePositionSelectedProperty has no callback and only holds its bound value.
        /// </summary>
        public static readonly BindableProperty SamePositionSelectedPropertyProperty = BindableProperty.Create(nameof(SamePositionSelectedProperty), typeof(bool), typeof(DialogModalPage), false);
        public bool SamePositionSelectedProperty { get => (bool)GetValue(SamePositionSelectedPropertyProperty); set => SetValue(SamePositionSelectedPropertyProperty, value); }
        /// <summary>
        /// -1 means no selection. The property is TwoWay, so the picker handler's updates return to
        /// the view model. Any other value is passed to the picker as it is.
        /// </summary>
        public static readonly BindableProperty SelectedInputIndexProperty = BindableProperty.Create(nameof(SelectedInputIndex), typeof(int), typeof(DialogModalPage), -1, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => Changed<int>(b, n, (p, v) => p.inputPicker.SelectedIndex = v));
        public int SelectedInputIndex { get => (int)GetValue(SelectedInputIndexProperty); set => SetValue(SelectedInputIndexProperty, value); }
        /// <summary>
        /// Written by the picker handler and carried back through its TwoWay binding. It has no
        /// callback, so setting it from the view model does not move the picker; only
        /// SelectedInputIndex and TextInputPicker do that.
        /// </summary>
        public static readonly BindableProperty SelectedInputItemProperty = BindableProperty.Create(nameof(SelectedInputItem), typeof(string), typeof(DialogModalPage), null, BindingMode.TwoWay);
        public string SelectedInputItem { get => (string)GetValue(SelectedInputItemProperty); set => SetValue(SelectedInputItemProperty, value); }
        /// <summary>
        /// HasSelectedItemValue, SelectedItemIndex and SelectedItem have no callback. They are
        /// plain holders, separate from the picker's SelectedInputIndex and SelectedInputItem.
        /// </summary>
        public static readonly BindableProperty HasSelectedItemValueProperty = BindableProperty.Create(nameof(HasSelectedItemValue), typeof(bool), typeof(DialogModalPage), false);
        public bool HasSelectedItemValue { get => (bool)GetValue(HasSelectedItemValueProperty); set => SetValue(HasSelectedItemValueProperty, value); }
        public static readonly BindableProperty SelectedItemIndexProperty = BindableProperty.Create(nameof(SelectedItemIndex), typeof(int), typeof(DialogModalPage), -1);
        public int SelectedItemIndex { get => (int)GetValue(SelectedItemIndexProperty); set => SetValue(SelectedItemIndexProperty, value); }
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(string), typeof(DialogModalPage), null);
        public string SelectedItem { get => (string)GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        /// <summary>
        /// TwoWay: the search bar's text flows out through OnSearchTextChanged and back in through
        /// this callback. The callback only sets the bar's text.
        /// </summary>
        public static readonly BindableProperty FilterTextProperty = BindableProperty.Create(nameof(FilterText), typeof(string), typeof(DialogModalPage), null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.pickerSearchBar.Text = v));
        public string FilterText { get => (string)GetValue(FilterTextProperty); set => SetValue(FilterTextProperty, value); }
        /// <summary>
        /// The helper text's visibility and its wording are set separately on
        /// inputPickerHelperText.
        /// </summary>
        public static readonly BindableProperty ShowHelperTextInputSearchPickerProperty = BindableProperty.Create(nameof(ShowHelperTextInputSearchPicker), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.inputPickerHelperText.IsVisible = v));
        public bool ShowHelperTextInputSearchPicker { get => (bool)GetValue(ShowHelperTextInputSearchPickerProperty); set => SetValue(ShowHelperTextInputSearchPickerProperty, value); }
        public static readonly BindableProperty HelperTextInputSearchPickerProperty = BindableProperty.Create(nameof(HelperTextInputSearchPicker), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.inputPickerHelperText.Text = v));
        public string HelperTextInputSearchPicker { get => (string)GetValue(HelperTextInputSearchPickerProperty); set => SetValue(HelperTextInputSearchPickerProperty, value); }
        /// <summary>
        /// Setting the text runs SelectInputPickerText. For example, with items A and B, the text
        /// "B" selects index 1, while "C" gives -1 and clears the picker.
        /// </summary>
        public static readonly BindableProperty TextInputPickerProperty = BindableProperty.Create(nameof(TextInputPicker), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.SelectInputPickerText()));
        public string TextInputPicker { get => (string)GetValue(TextInputPickerProperty); set => SetValue(TextInputPickerProperty, value); }
        /// <summary>
        /// In ShowInputPickerTitle, hiding the label wins over ApplyTitleInputPicker.
        /// </summary>
        public static readonly BindableProperty HideLabelInputPickerProperty = BindableProperty.Create(nameof(HideLabelInputPicker), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.ShowInputPickerTitle()));
        public bool HideLabelInputPicker { get => (bool)GetValue(HideLabelInputPickerProperty); set => SetValue(HideLabelInputPickerProperty, value); }
        public static readonly BindableProperty ApplySearchProperty = BindableProperty.Create(nameof(ApplySearch), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.pickerSearchBar.IsVisible = v));
        public bool ApplySearch { get => (bool)GetValue(ApplySearchProperty); set => SetValue(ApplySearchProperty, value); }
        /// <summary>
        /// AddSelectorInputPicker has no callback and only holds its bound value.
        /// </summary>
        public static readonly BindableProperty AddSelectorInputPickerProperty = BindableProperty.Create(nameof(AddSelectorInputPicker), typeof(bool), typeof(DialogModalPage), false);
        public bool AddSelectorInputPicker { get => (bool)GetValue(AddSelectorInputPickerProperty); set => SetValue(AddSelectorInputPickerProperty, value); }
        /// <summary>
        /// A non-null collection shows selectorCard and hands it the same collection instance, not
        /// a copy. Null hides the card but leaves its previous ElementList in place.
        /// </summary>
        public static readonly BindableProperty ItemsSourceCollectionTemplateContentViewProperty = BindableProperty.Create(nameof(ItemsSourceCollectionTemplateContentView), typeof(ObservableCollection<JalvitorSelectorCardItem>), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<ObservableCollection<JalvitorSelectorCardItem>>(b, n, (p, v) => { p.selectorCard.IsVisible = v != null; if (v != null) p.selectorCard.ElementList = v; }));
        public ObservableCollection<JalvitorSelectorCardItem> ItemsSourceCollectionTemplateContentView { get => (ObservableCollection<JalvitorSelectorCardItem>)GetValue(ItemsSourceCollectionTemplateContentViewProperty); set => SetValue(ItemsSourceCollectionTemplateContentViewProperty, value); }
        /// <summary>
        /// BindableLayout builds one child of descriptionsView per item, using the item template
        /// given to descriptionsView, and null clears those children.
        /// </summary>
        public static readonly BindableProperty ItemsSourceCollectionIconTitleAndDescriptionContentViewProperty = BindableProperty.Create(nameof(ItemsSourceCollectionIconTitleAndDescriptionContentView), typeof(IEnumerable), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<IEnumerable>(b, n, (p, v) => BindableLayout.SetItemsSource(p.descriptionsView, v)));
        public IEnumerable ItemsSourceCollectionIconTitleAndDescriptionContentView { get => (IEnumerable)GetValue(ItemsSourceCollectionIconTitleAndDescriptionContentViewProperty); set => SetValue(ItemsSourceCollectionIconTitleAndDescriptionContentViewProperty, value); }
        /// <summary>
        /// Shows or hides switcherView.
        /// </summary>
        public static readonly BindableProperty CheckDescriptionProperty = BindableProperty.Create(nameof(CheckDescription), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.switcherView.IsVisible = v));
        public bool CheckDescription { get => (bool)GetValue(CheckDescriptionProperty); set => SetValue(CheckDescriptionProperty, value); }
        /// <summary>
        /// ApplyButton toggles only buttonsView. Each of button1 to button3 has its own IsVisible
        /// flag, defaulting to false, so ApplyButton alone makes none of them visible.
        /// </summary>
        public static readonly BindableProperty ApplyButtonProperty = BindableProperty.Create(nameof(ApplyButton), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.buttonsView.IsVisible = v));
        public bool ApplyButton { get => (bool)GetValue(ApplyButtonProperty); set => SetValue(ApplyButtonProperty, value); }
        /// <summary>
        /// The three buttons each take the same settings (text, text colour, background, command
        /// and visibility), and each setting is applied on its own.
        /// </summary>
        public static readonly BindableProperty TextButton1Property = BindableProperty.Create(nameof(TextButton1), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.button1.Text = v));
        public string TextButton1 { get => (string)GetValue(TextButton1Property); set => SetValue(TextButton1Property, value); }
        public static readonly BindableProperty TextColorButton1Property = BindableProperty.Create(nameof(TextColorButton1), typeof(Color), typeof(DialogModalPage), Color.Default,
            propertyChanged: (b, o, n) => Changed<Color>(b, n, (p, v) => p.button1.TextColor = v));
        public Color TextColorButton1 { get => (Color)GetValue(TextColorButton1Property); set => SetValue(TextColorButton1Property, value); }
        public static readonly BindableProperty BackgroundColorButton1Property = BindableProperty.Create(nameof(BackgroundColorButton1), typeof(Color), typeof(DialogModalPage), Color.Default,
            propertyChanged: (b, o, n) => Changed<Color>(b, n, (p, v) => p.button1.BackgroundColor = v));
        public Color BackgroundColorButton1 { get => (Color)GetValue(BackgroundColorButton1Property); set => SetValue(BackgroundColorButton1Property, value); }
        /// <summary>
        /// The button uses the command's CanExecute to enable or disable itself and calls Execute
        /// when tapped.
        /// </summary>
        public static readonly BindableProperty CommandButton1Property = BindableProperty.Create(nameof(CommandButton1), typeof(ICommand), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<ICommand>(b, n, (p, v) => p.button1.Command = v));
        public ICommand CommandButton1 { get => (ICommand)GetValue(CommandButton1Property); set => SetValue(CommandButton1Property, value); }
        public static readonly BindableProperty IsVisibleButton1Property = BindableProperty.Create(nameof(IsVisibleButton1), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.button1.IsVisible = v));
        public bool IsVisibleButton1 { get => (bool)GetValue(IsVisibleButton1Property); set => SetValue(IsVisibleButton1Property, value); }
        public static readonly BindableProperty TextButton2Property = BindableProperty.Create(nameof(TextButton2), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.button2.Text = v));
        public string TextButton2 { get => (string)GetValue(TextButton2Property); set => SetValue(TextButton2Property, value); }
        public static readonly BindableProperty TextColorButton2Property = BindableProperty.Create(nameof(TextColorButton2), typeof(Color), typeof(DialogModalPage), Color.Default,
            propertyChanged: (b, o, n) => Changed<Color>(b, n, (p, v) => p.button2.TextColor = v));
        public Color TextColorButton2 { get => (Color)GetValue(TextColorButton2Property); set => SetValue(TextColorButton2Property, value); }
        public static readonly BindableProperty BackgroundColorButton2Property = BindableProperty.Create(nameof(BackgroundColorButton2), typeof(Color), typeof(DialogModalPage), Color.Default,
            propertyChanged: (b, o, n) => Changed<Color>(b, n, (p, v) => p.button2.BackgroundColor = v));
        public Color BackgroundColorButton2 { get => (Color)GetValue(BackgroundColorButton2Property); set => SetValue(BackgroundColorButton2Property, value); }
        public static readonly BindableProperty CommandButton2Property = BindableProperty.Create(nameof(CommandButton2), typeof(ICommand), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<ICommand>(b, n, (p, v) => p.button2.Command = v));
        public ICommand CommandButton2 { get => (ICommand)GetValue(CommandButton2Property); set => SetValue(CommandButton2Property, value); }
        public static readonly BindableProperty IsVisibleButton2Property = BindableProperty.Create(nameof(IsVisibleButton2), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.button2.IsVisible = v));
        public bool IsVisibleButton2 { get => (bool)GetValue(IsVisibleButton2Property); set => SetValue(IsVisibleButton2Property, value); }
        public static readonly BindableProperty TextButton3Property = BindableProperty.Create(nameof(TextButton3), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.button3.Text = v));
        public string TextButton3 { get => (string)GetValue(TextButton3Property); set => SetValue(TextButton3Property, value); }
        public static readonly BindableProperty TextColorButton3Property = BindableProperty.Create(nameof(TextColorButton3), typeof(Color), typeof(DialogModalPage), Color.Default,
            propertyChanged: (b, o, n) => Changed<Color>(b, n, (p, v) => p.button3.TextColor = v));
        public Color TextColorButton3 { get => (Color)GetValue(TextColorButton3Property); set => SetValue(TextColorButton3Property, value); }
        public static readonly BindableProperty BackgroundColorButton3Property = BindableProperty.Create(nameof(BackgroundColorButton3), typeof(Color), typeof(DialogModalPage), Color.Default,
            propertyChanged: (b, o, n) => Changed<Color>(b, n, (p, v) => p.button3.BackgroundColor = v));
        public Color BackgroundColorButton3 { get => (Color)GetValue(BackgroundColorButton3Property); set => SetValue(BackgroundColorButton3Property, value); }
        public static readonly BindableProperty CommandButton3Property = BindableProperty.Create(nameof(CommandButton3), typeof(ICommand), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<ICommand>(b, n, (p, v) => p.button3.Command = v));
        public ICommand CommandButton3 { get => (ICommand)GetValue(CommandButton3Property); set => SetValue(CommandButton3Property, value); }
        public static readonly BindableProperty IsVisibleButton3Property = BindableProperty.Create(nameof(IsVisibleButton3), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.button3.IsVisible = v));
        public bool IsVisibleButton3 { get => (bool)GetValue(IsVisibleButton3Property); set => SetValue(IsVisibleButton3Property, value); }
        /// <summary>
        /// The additional-information label's visibility and text are set by separate properties.
        /// </summary>
        public static readonly BindableProperty HasAditionalInformationMainProperty = BindableProperty.Create(nameof(HasAditionalInformationMain), typeof(bool), typeof(DialogModalPage), false,
            propertyChanged: (b, o, n) => Changed<bool>(b, n, (p, v) => p.aditionalInformationLabel.IsVisible = v));
        public bool HasAditionalInformationMain { get => (bool)GetValue(HasAditionalInformationMainProperty); set => SetValue(HasAditionalInformationMainProperty, value); }
        public static readonly BindableProperty AditionalInformationMainProperty = BindableProperty.Create(nameof(AditionalInformationMain), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.aditionalInformationLabel.Text = v));
        public string AditionalInformationMain { get => (string)GetValue(AditionalInformationMainProperty); set => SetValue(AditionalInformationMainProperty, value); }
        /// <summary>
        /// Uses the same BindableLayout pattern as the descriptions, this time for
        /// itemsWithImageView.
        /// </summary>
        public static readonly BindableProperty ItemsSourceItemsWithImageProperty = BindableProperty.Create(nameof(ItemsSourceItemsWithImage), typeof(IEnumerable), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<IEnumerable>(b, n, (p, v) => BindableLayout.SetItemsSource(p.itemsWithImageView, v)));
        public IEnumerable ItemsSourceItemsWithImage { get => (IEnumerable)GetValue(ItemsSourceItemsWithImageProperty); set => SetValue(ItemsSourceItemsWithImageProperty, value); }
        /// <summary>
        /// HasSalary, SalaryGross and SalaryNet have no callback. Only the salary description and
        /// link text reach labels here.
        /// </summary>
        public static readonly BindableProperty HasSalaryProperty = BindableProperty.Create(nameof(HasSalary), typeof(bool), typeof(DialogModalPage), false);
        public bool HasSalary { get => (bool)GetValue(HasSalaryProperty); set => SetValue(HasSalaryProperty, value); }
        public static readonly BindableProperty SalaryGrossProperty = BindableProperty.Create(nameof(SalaryGross), typeof(string), typeof(DialogModalPage), null);
        public string SalaryGross { get => (string)GetValue(SalaryGrossProperty); set => SetValue(SalaryGrossProperty, value); }
        public static readonly BindableProperty SalaryNetProperty = BindableProperty.Create(nameof(SalaryNet), typeof(string), typeof(DialogModalPage), null);
        public string SalaryNet { get => (string)GetValue(SalaryNetProperty); set => SetValue(SalaryNetProperty, value); }
        public static readonly BindableProperty SalaryDescriptionProperty = BindableProperty.Create(nameof(SalaryDescription), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.salaryDescriptionLabel.Text = v));
        public string SalaryDescription { get => (string)GetValue(SalaryDescriptionProperty); set => SetValue(SalaryDescriptionProperty, value); }
        /// <summary>
        /// salaryUrlLabel shows this text. The address a tap opens is SalaryUrl, which is held
        /// separately.
        /// </summary>
        public static readonly BindableProperty SalaryUrlDescriptionProperty = BindableProperty.Create(nameof(SalaryUrlDescription), typeof(string), typeof(DialogModalPage), null,
            propertyChanged: (b, o, n) => Changed<string>(b, n, (p, v) => p.salaryUrlLabel.Text = v));
        public string SalaryUrlDescription { get => (string)GetValue(SalaryUrlDescriptionProperty); set => SetValue(SalaryUrlDescriptionProperty, value); }
        /// <summary>
        /// Read by OnSalaryUrlTapped when the link is tapped, so a later change decides where the
        /// next tap goes.
        /// </summary>
        public static readonly BindableProperty SalaryUrlProperty = BindableProperty.Create(nameof(SalaryUrl), typeof(string), typeof(DialogModalPage), null);
        public string SalaryUrl { get => (string)GetValue(SalaryUrlProperty); set => SetValue(SalaryUrlProperty, value); }
    }
}
