/*
 * Wraps a date picker in a labelled field with a floating label, help text, an error label and a
 * calendar icon, and keeps them in step with bindable properties. Most property changes reach the
 * OnPropertyChanged override, which copies each new value onto the inner views. A new Date is
 * pushed into the picker and then replayed through DatePickerControl_DateSelected, so the shown
 * text, Date and DateChangedCommand agree. Focus changes resize the floating label and picker text
 * through RefreshOnDatechanged. UpdateWhiteLabelStyles swaps label styles for white-label mode,
 * and Dispose detaches handlers and drops the styles and resources.
 */
namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    using Jalvitor.Extensions;
    using DIPS.Xamarin.UI.Helpers;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Input;
    using Xamarin.CommunityToolkit.UI.Views;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorDatePicker : Grid, IDisposable
    {
        /// <summary>
        /// Copied onto the dates grid background in OnPropertyChanged.
        /// </summary>
        public Color ContainerBackgroundColor
        {
            get => (Color)this.GetValue(ContainerBackgroundColorProperty);
            set => this.SetValue(ContainerBackgroundColorProperty, value);
        }

        /// <summary>
        /// Applied as the color of the validation border in OnPropertyChanged.
        /// </summary>
        public Color DatePickerValidationBorderColor
        {
            get => (Color)this.GetValue(DatePickerValidationBorderColorProperty);
            set => this.SetValue(DatePickerValidationBorderColorProperty, value);
        }

        public Color DatePickerValidationBackgroundColor
        {
            get => (Color)this.GetValue(DatePickerValidationBackgroundColorProperty);
            set => this.SetValue(DatePickerValidationBackgroundColorProperty, value);
        }

        /// <summary>
        /// Only a change to true acts; OnPropertyChanged then switches the picker to its year view,
        /// and the Date case switches again after each date change while this is true.
        /// </summary>
        public bool DisplayYearView
        {
            get => (bool)this.GetValue(DisplayYearViewProperty);
            set => this.SetValue(DisplayYearViewProperty, value);
        }

        /// <summary>
        /// Used as the calendar image source when it changes.
        /// </summary>
        public string CalendarIcon
        {
            get => (string)this.GetValue(CalendarIconProperty);
            set => this.SetValue(CalendarIconProperty, value);
        }

        /// <summary>
        /// Tints the calendar image; enabling or disabling the picker overwrites this tint with a
        /// resource color.
        /// </summary>
        public Color CalendarIconColor
        {
            get => (Color)this.GetValue(CalendarIconColorProperty);
            set => this.SetValue(CalendarIconColorProperty, value);
        }

        /// <summary>
        /// OnPropertyChanged takes no action for this name.
        /// </summary>
        public string PlaceholderText
        {
            set => this.SetValue(PlaceholderTextProperty, value);
        }

        /// <summary>
        /// A non-blank value with a visible help label gives the dates grid a 4-unit bottom margin
        /// in LayoutChildren.
        /// </summary>
        public string HelpText
        {
            get => (string)this.GetValue(HelpTextProperty);
            set => this.SetValue(HelpTextProperty, value);
        }

        /// <summary>
        /// OnPropertyChanged takes no action for this name.
        /// </summary>
        public string Error
        {
            set => this.SetValue(ErrorProperty, value);
        }

        public Color ErrorIconColor
        {
            get => (Color)this.GetValue(ErrorIconColorProperty);
            set => this.SetValue(ErrorIconColorProperty, value);
        }

        public string ErrorIcon
        {
            get => (string)this.GetValue(ErrorIconProperty);
            set => this.SetValue(ErrorIconProperty, value);
        }

        /// <summary>
        /// Read by InitProperties: false shows the error state and icon, true hides the icon.
        /// OnPropertyChanged does nothing on its own when this changes.
        /// </summary>
        public bool IsValid
        {
            get => (bool)this.GetValue(IsValidProperty);
            set => this.SetValue(IsValidProperty, value);
        }

        public bool ShouldValidateRangeDates
        {
            set => this.SetValue(ShouldValidateRangeDatesProperty, value);
        }

        /// <summary>
        /// Enables or disables the dates grid and picks tint, stroke and opacity values for both
        /// states.
        /// </summary>
        public bool IsDatePickerEnabled
        {
            get => (bool)this.GetValue(IsDatePickerEnabledProperty);
            set => this.SetValue(IsDatePickerEnabledProperty, value);
        }

        /// <summary>
        /// True focuses the picker and false unfocuses it, each time the value changes.
        /// </summary>
        public bool IsDatePickerFocused
        {
            get => (bool)this.GetValue(IsDatePickerFocusedProperty);
            set => this.SetValue(IsDatePickerFocusedProperty, value);
        }

        /// <summary>
        /// Nullable: a value is pushed into the picker and raises the floating label, while null
        /// clears the picker text and lowers the label.
        /// </summary>
        public DateTime? Date
        {
            get => (DateTime?)this.GetValue(DateProperty);
            set => this.SetValue(DateProperty, value);
        }

        /// <summary>
        /// Passed straight to the picker's minimum date whenever it changes.
        /// </summary>
        public DateTime MinDate
        {
            get => (DateTime)GetValue(MinDateProperty);
            set => SetValue(MinDateProperty, value);
        }

        /// <summary>
        /// Passed straight to the picker's maximum date whenever it changes.
        /// </summary>
        public DateTime MaxDate
        {
            get => (DateTime)GetValue(MaxDateProperty);
            set => SetValue(MaxDateProperty, value);
        }

        /// <summary>
        /// Passed to DateTime.ToString for the picker label; a null or empty format gives the
        /// general date and time pattern.
        /// </summary>
        public string Format
        {
            get => (string)this.GetValue(FormatProperty);
            set => this.SetValue(FormatProperty, value);
        }

        /// <summary>
        /// Behaves like IsDatePickerFocused: true focuses the picker and false unfocuses it.
        /// </summary>
        public bool OpenPicker
        {
            get => (bool)GetValue(OpenPickerProperty);
            set => SetValue(OpenPickerProperty, value);
        }

        /// <summary>
        /// Runs after every DateSelected pass, both for picker selections and for Date changes from
        /// code, with DateChangedCommandParameter as its argument.
        /// </summary>
        public ICommand DateChangedCommand
        {
            get => (ICommand)this.GetValue(DateChangedCommandProperty);
            set => this.SetValue(DateChangedCommandProperty, value);
        }

        public object DateChangedCommandParameter
        {
            get => this.GetValue(DateChangedCommandParameterProperty);
            set => this.SetValue(DateChangedCommandParameterProperty, value);
        }

        public string FloatingLabelAutomationId
        {
            set => this.SetValue(FloatingLabelAutomationIdProperty, value);
        }

        public string HelpTextLabelAutomationId
        {
            set => this.SetValue(HelpTextLabelAutomationIdProperty, value);
        }

        public string DatePickerFieldAutomationId
        {
            set => SetValue(DatePickerFieldAutomationIdProperty, value);
        }

        public int DatePickerFieldTabIndex
        {
            set => SetValue(DatePickerFieldTabIndexProperty, value);
        }

        public string DatePickerFieldDescription
        {
            set => SetValue(DatePickerFieldDescriptionProperty, value);
        }

        public string CalendarIconAutomationId
        {
            set => this.SetValue(CalendarIconAutomationIdProperty, value);
        }

        public string ErrorLabelAutomationId
        {
            set => this.SetValue(ErrorLabelAutomationIdProperty, value);
        }

        public int ErrorLabelTabIndex
        {
            set => this.SetValue(ErrorLabelTabIndexProperty, value);
        }

        public int HelpTextTabIndex
        {
            set => this.SetValue(HelpTextTabIndexProperty, value);
        }

        public string ErrorLabelDescription
        {
            set => this.SetValue(ErrorLabelDescriptionProperty, value);
        }

        public string HelpTextDescription
        {
            set => this.SetValue(HelpTextDescriptionProperty, value);
        }

        /// <summary>
        /// Picks the ".White" variants of the error, floating and help text label styles in
        /// UpdateWhiteLabelStyles.
        /// </summary>
        public bool IsWhiteLabel
        {
            get => (bool)GetValue(IsWhiteLabelProperty);
            set => SetValue(IsWhiteLabelProperty, value);
        }

        public JalvitorDatePicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// After this call DatePickerControl and the three label style fields are null, and
        /// BindingContext and Resources are cleared.
        /// </summary>
        public void Dispose()
        {
            // Handlers are removed before the styles and resources are cleared, so a late focus or
            // date event cannot touch torn-down state.
            if (DatePickerControl != null)
            {
                DatePickerControl.DateSelected -= DatePickerControl_DateSelected;
                DatePickerControl.Focused -= DatePickerControl_Focused;
                DatePickerControl.Unfocused -= DatePickerControl_Focused;
            }

            // Clearing BindingContext and Resources releases the references held through bindings
            // and styles.
            BindingContext = null;
            Resources = null;

            if (FloatLabelStyle != null)
            {
                FloatLabelStyle.BaseResourceKey = null;
                FloatLabelStyle = null;
            }

            if (HelpTextStyle != null)
            {
                HelpTextStyle.BaseResourceKey = null;
                HelpTextStyle = null;
            }

            if (ErrorTextStyle != null)
            {
                ErrorTextStyle.BaseResourceKey = null;
                ErrorTextStyle = null;
            }

            if (DatePickerControl != null)
            {
                DatePickerControl.DateSelected -= DatePickerControl_DateSelected;

                DatePickerControl.Focused -= DatePickerControl_Focused;

                DatePickerControl = null;
            }

            // Follows the standard dispose pattern, telling the runtime not to run a finalizer for
            // this object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The margin is recomputed on every layout pass, so it follows HelpText and the help
        /// label's visibility without a property callback.
        /// </summary>
        protected sealed override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            // The bottom margin is 4 only while visible help text sits below the dates grid.
            if (string.IsNullOrWhiteSpace(HelpText) == false && HelpTextLabel.IsVisible)
                DatesGrid.Margin = new Thickness(0, 0, 0, 4);
            else
                DatesGrid.Margin = new Thickness(0);
        }

        /// <summary>
        /// Bindable property changes are applied here by property name rather than through
        /// per-property callbacks. Names with no UI effect fall through unchanged.
        /// </summary>
        protected sealed override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The base call runs first, so PropertyChanged listeners are notified before the inner
            // views are updated below.
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ContainerBackgroundColor):
                    DatesGrid.BackgroundColor = ContainerBackgroundColor;
                    break;
                case nameof(DatePickerValidationBorderColor):
                    DatepickerValidationBorder.Color = DatePickerValidationBorderColor;
                    break;
                case nameof(DatePickerValidationBackgroundColor):
                    DatepickerValidationBorder.BackgroundColor = DatePickerValidationBackgroundColor;
                    break;
                case nameof(CalendarIconColor):
                    DateImg.TintColor = CalendarIconColor;
                    break;
                case nameof(ErrorIconColor):
                    ErrorImg.TintColor = ErrorIconColor;
                    break;
                case nameof(DisplayYearView):
                    // Year view is only entered when the flag becomes true. Setting it false does
                    // not leave the view.
                    if (DisplayYearView)
                        DatePickerControl.ToYearView();
                    break;
                case nameof(CalendarIcon):
                    DateImg.Source = CalendarIcon;
                    break;
                // The PlaceholderText, HelpText, Error and IsValid cases do nothing here; HelpText
                // still shapes the grid margin in LayoutChildren and IsValid is read by
                // InitProperties.
                case nameof(PlaceholderText):
                    break;
                case nameof(HelpText):
                    break;
                case nameof(Error):
                    break;
                case nameof(ErrorIcon):
                    ErrorImg.Source = ErrorIcon;
                    break;
                case nameof(IsValid):
                    break;
                case nameof(IsDatePickerEnabled):
                    DatesGrid.IsEnabled = IsDatePickerEnabled;

                    // Both branches read their colors through ColorHelper by key, so the enabled
                    // and disabled looks are set in resources rather than in this method.
                    if (IsDatePickerEnabled)
                    {
                        // Colors are looked up by composed keys such as
                        // "IsDatePickerEnabledTrueDateImgColor", so the resource names must follow
                        // that pattern.
                        DateImg.TintColor = ColorHelper.GetColor($"{nameof(IsDatePickerEnabled)}TrueDateImgColor");
                        DateBorder.Stroke = ColorHelper.GetColor($"{nameof(IsDatePickerEnabled)}TrueDateBorderStroke");
                        DateBorder.Opacity = 1;
                        PickerLabel.Opacity = 1;
                    }
                    else
                    {
                        DateImg.TintColor = ColorHelper.GetColor($"{nameof(IsDatePickerEnabled)}FalseDateImgColor");
                        DateBorder.Stroke = ColorHelper.GetColor($"{nameof(IsDatePickerEnabled)}FalseDateBorderStroke");
                        // The disabled state dims the border and the picker text to 80% opacity;
                        // enabling restores both to full opacity.
                        DateBorder.Opacity = 0.8;
                        PickerLabel.Opacity = 0.8;
                    }
                    break;
                case nameof(IsDatePickerFocused):
                    if (IsDatePickerFocused)
                        DatePickerControl.Focus();
                    else
                        DatePickerControl.Unfocus();
                    break;
                case nameof(Date):
                {
                    // The nullable Date is compared with the picker's plain DateTime only after
                    // this null test, so the picker never receives a null date.
                    if (Date != null)
                    {
                        DatePickerControl.TrySetValue(DatePickerDateProperty, Date);
                        // A date equal to MinimumDateValidation does not raise the floating label.
                        if (Date != MinimumDateValidation)
                        {
                            RefreshOnDatechanged(true);
                        }
                    }
                    else
                    {
                        // A null Date clears the picker and collapses the floating label.
                        DatePickerControl.TrySetValue(DatePickerDateProperty, "");
                        RefreshOnDatechanged(false);
                    }
                    // Year view is entered again after each date change while DisplayYearView is
                    // true.
                    if (DisplayYearView)
                        DatePickerControl.ToYearView();
                    // The selection path re-runs so the label, Date and DateChangedCommand stay in
                    // step. DateSelected re-assigns Date only for a picker selection, which stops the
                    // change from recursing.
                    DatePickerControl_DateSelected(DatePickerControl.TrySetValue(() => DatePickerControl.Date), null);
                    break;
                }
                case nameof(MinDate):
                {
                    // Each bound writes only its own picker property, so setting MinDate never
                    // touches the maximum and the reverse.
                    DatePickerControl.TrySetValue(DatePickerMinimumDateProperty, MinDate);
                    break;
                }
                case nameof(MaxDate):
                {
                    DatePickerControl.TrySetValue(DatePickerMaximumDateProperty, MaxDate);
                    break;
                }
                case nameof(Format):
                    // Changing Format re-renders the current date in that format.
                    PickerLabel.Text = DatePickerControl.Date.ToString(Format);
                    break;
                case nameof(OpenPicker):
                    if (OpenPicker)
                        DatePickerControl.Focus();
                    else
                        DatePickerControl.Unfocus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Resets the date image, picker label and help label to the default visual state, then
        /// picks the error label state from IsValid. It reads the current values, so IsValid must
        /// already hold the wanted state when it runs.
        /// </summary>
        private void InitProperties()
        {
            VisualStateManager.GoToState(DateImg, DefaultState);
            VisualStateManager.GoToState(PickerLabel, DefaultState);
            VisualStateManager.GoToState(HelpTextLabel, DefaultState);

            // An invalid state shows the error label state and icon. A valid state hides the icon.
            switch (IsValid)
            {
                case false:
                    VisualStateManager.GoToState(ErrorLabel, InError);
                    ErrorImg.IsVisible = true;
                    break;
                case true:
                    VisualStateManager.GoToState(ErrorLabel, DefaultState);
                    ErrorImg.IsVisible = false;
                    break;
            }
        }

        /// <summary>
        /// Rewrites the picker text in Format and sizes the labels: true raises the floating label
        /// through AnimateFloatingLabel, false lowers it and picks the picker font size. It is
        /// reached from the Date case and from focus changes.
        /// </summary>
        private void RefreshOnDatechanged(bool beingFocused)
        {
            PickerLabel.Text = DatePickerControl.Date.ToString(Format);

            // This feeds only the hidden-label case: a valid date gets the BIG font, and anything
            // else gets MID.
            bool isValidDate = DateTimeExtensions.GetValidDate(DatePickerControl.Date) != null;

            if (beingFocused)
            {
                AnimateFloatingLabel();
            }
            else
            {
                FloatLabel.FontSize = FloatingLabelHiddenFontSize;
                FloatLabel.HeightRequest = FloatingLabelHiddenHeight;

                PickerLabel.FontSize = isValidDate ? ConstantsFontSizes.BIG : ConstantsFontSizes.MID;
            }
        }

        /// <summary>
        /// Called each time the picker loses focus, so the minimum date is set again from the
        /// current date value through DatePickerPropertiesModifier.
        /// </summary>
        private void InitDatePickerProperties()
        {
            // A bound Date wins. Otherwise the picker date is used only if GetValidDate accepts
            // it; if neither exists, nothing changes.
            var dateValue = Date ?? DateTimeExtensions.GetValidDate(DatePickerControl.Date);

            if (dateValue == null) return;
            
            DatePickerPropertiesModifier.MinimumDate(DatePickerControl, dateValue, MinimumDateValidation);
        }

        /// <summary>
        /// Two callers reach this: the picker's DateSelected event with real event args, and the
        /// Date property case, which passes null args. The label refresh and the command run for
        /// both, so DateChangedCommand also fires when Date is changed from code.
        /// </summary>
        private void DatePickerControl_DateSelected(object sender, DateChangedEventArgs e)
        {
            PickerLabel.Text = DatePickerControl.Date.ToString(Format);

            // Date is only written for a picker selection that differs from it, so the
            // OnPropertyChanged Date case does not loop back here.
            if (e != null && Date != DatePickerControl.Date)
                Date = DatePickerControl.Date;

            // The command runs only when CanExecute is true for the current parameter.
            if (DateChangedCommand?.CanExecute(DateChangedCommandParameter) == true)
                DateChangedCommand?.Execute(DateChangedCommandParameter);
        }

        /// <summary>
        /// e.IsFocused is true on focus and false on unfocus, choosing the raised or lowered label
        /// in RefreshOnDatechanged.
        /// </summary>
        private void DatePickerControl_Focused(object sender, FocusEventArgs e)
        {
            RefreshOnDatechanged(e.IsFocused);
        }

        /// <summary>
        /// The sizes are set at once with no animation; the picker text becomes the shown float
        /// label size times FloatingLabelShownFontSizePercentage.
        /// </summary>
        private void AnimateFloatingLabel()
        {
            FloatLabel.FontSize = FloatingLabelShownFontSize;
            FloatLabel.HeightRequest = FloatingLabelShownHeight;
            PickerLabel.FontSize = FloatingLabelShownFontSize * FloatingLabelShownFontSizePercentage;
        }

        /// <summary>
        /// Attaches a double-tap gesture, a field effect resolved by name, and focus and unfocus
        /// lambdas that update accessibility hints, label effects and styles. Each call adds
        /// another gesture recognizer and another pair of lambdas.
        /// </summary>
        private void AddEffects()
        {
            // These two effect instances are created once here and shared by every later focus
            // event.
            JalvitorEffectCustom focusedTextEffect = new()
            {
                EntryFocused = true
            };

            JalvitorEffectCustom unfocusedTextEffect = new()
            {
                EntryFocused = false
            };

            // A double tap anywhere on the dates grid focuses the picker, which opens it.
            DatesGrid.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(OpenDatePickerExecute),
                NumberOfTapsRequired = 2,
                CommandParameter = "Double Tap"
            });

            // Effect.Resolve looks up the effect by its "group.name" id, built here from
            // ProjectBehaviors.
            DatePickerControl.Effects.Add(Effect.Resolve($"{ProjectBehaviors.Namespace}.{ProjectBehaviors.FieldEffect}"));
            // On unfocus the hint text resets, the minimum date is reapplied and the white-label
            // styles are restored.
            DatePickerControl.Unfocused += (_, _) =>
            {
                JalvitorAccessibilityHelper.SetHintText(JalvitorAccessibilityHelper.UNFOCUS_TXT, HelpTextLabel, ErrorLabel);

                InitDatePickerProperties();
                UpdateWhiteLabelStyles();
            };
            // On focus the hint text switches to the picker focus text and both labels take the
            // focused effect.
            DatePickerControl.Focused += (_, _) =>
            {
                JalvitorAccessibilityHelper.SetHintText(JalvitorAccessibilityHelper.DPICKER_FOCUS_TXT, HelpTextLabel, ErrorLabel);

                HelpTextLabel.ApplyEffect<JalvitorLabelEffectRouting>(focusedTextEffect);

                ErrorLabel.ApplyEffect<JalvitorLabelEffectRouting>(focusedTextEffect);
            };

            // Both labels start with the unfocused effect when this setup runs.
            HelpTextLabel.ApplyEffect<JalvitorLabelEffectRouting>(unfocusedTextEffect);

            ErrorLabel.ApplyEffect<JalvitorLabelEffectRouting>(unfocusedTextEffect);
        }

        /// <summary>
        /// Target of the double-tap gesture; the Action-based Command ignores the "Double Tap"
        /// parameter.
        /// </summary>
        private void OpenDatePickerExecute()
        {
            DatePickerControl.Focus();
        }

        /// <summary>
        /// A bindable property callback that restyles the three labels when the white-label flag
        /// changes.
        /// </summary>
        private static void IsWhiteLabelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var jalvitorDatePicker = (JalvitorDatePicker)bindable;

            jalvitorDatePicker.UpdateWhiteLabelStyles();
        }

        /// <summary>
        /// Also runs on every unfocus, so the label styles are looked up in Resources again each
        /// time focus leaves the picker.
        /// </summary>
        private void UpdateWhiteLabelStyles()
        {
            // A white-label style key is the base key plus ".White". A key missing from Resources
            // leaves that label's current style.
            var errorStyleKey = IsWhiteLabel ? $"{ErrorStyle.ERROR_LABEL_STYLE}.White" : ErrorStyle.ERROR_LABEL_STYLE;
            var floatingLabelKey = IsWhiteLabel ? $"{FloatingLabelStyles.STYLE_FLOATING_LABEL}.White" : FloatingLabelStyles.STYLE_FLOATING_LABEL;
            var helpTextKey = IsWhiteLabel ? $"{HelpTextStyles.HELP_TEXT_LABEL_STYLE}.White" : HelpTextStyles.HELP_TEXT_LABEL_STYLE;

            // BindingContext is cleared while the styles are swapped, then set back to this so the
            // bindings re-evaluate against the new styles.
            BindingContext = null;

            // Each style is kept in its field as well as applied to its label, so Dispose can
            // clear it later.
            if(Resources.ContainsKey(floatingLabelKey))
            {
                FloatLabelStyle = (Style)Resources[floatingLabelKey];
                FloatLabel.Style = FloatLabelStyle;
            }

            if (Resources.ContainsKey(helpTextKey))
            {
                HelpTextStyle = (Style)Resources[helpTextKey];
                HelpTextLabel.Style = HelpTextStyle;
            }

            if (Resources.ContainsKey(errorStyleKey))
            {
                ErrorTextStyle = (Style)Resources[errorStyleKey];
                ErrorLabel.Style = ErrorTextStyle;
            }

            BindingContext = this;
        }
    }
}
