/*
 * Builds a validated text input from an inner field (InputField) with a floating placeholder
 * label, helper and error labels and a bordered container, and exposes its settings as bindable
 * properties. Property-changed callbacks push values straight onto the inner controls: error text
 * goes to ErrorLabel, focus goes to the field, and validity selects a visual state. Length rules,
 * text colour and the complete command live as behaviors on the inner field at fixed indexes (0, 1
 * and 2), so the order the behaviors are declared in XAML matters. IsInputFocused and the field's
 * real focus are kept in step in both directions. The constructor must call InitializeComponent
 * before the other init steps, because they read named children.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.UIControls.Extensions;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class JalvitorValidatableLargeInput : Grid, IDisposable
    {
        #region Private Properties

        /// <summary>
        /// Returns the field's second behavior. The cast requires a TextColorBehavior at index 1,
        /// and the list must hold at least two entries for the index to exist.
        /// </summary>
        private TextColorBehavior _TextColorBehavior
        {
            get => (TextColorBehavior)InputField.Behaviors[1];
        }

        /// <summary>
        /// Needs at least three behaviors on the field. Returns null when the third slot holds
        /// null. Otherwise it returns the command of the EventToCommandBehavior there, and the cast
        /// fails for any other behavior type.
        /// </summary>
        private ICommand _onCompleteCommand
        {
            get
            {
                if (InputField.Behaviors[2] != null)
                {
                    return ((EventToCommandBehavior)InputField.Behaviors[2]).Command;
                }

                return null;
            }
        }

        #endregion

        #region Bindable Properties

        /// <summary>
        /// The default of 0 means no length rule: the change callback removes the length behavior
        /// when it sees 0.
        /// </summary>
        public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(nameof(MaxLength), typeof(int), typeof(JalvitorValidatableLargeInput), 0, propertyChanged: MaxLengthChanged);
        /// <summary>
        /// The error flag and message are OneWayToSource, so values flow from the control out to
        /// the binding source. Their current values are read whenever a new length behavior is
        /// built.
        /// </summary>
        public static readonly BindableProperty MaxLengthErrorProperty = BindableProperty.Create(nameof(MaxLengthError), typeof(bool), typeof(JalvitorValidatableLargeInput), false, BindingMode.OneWayToSource);
        public static readonly BindableProperty MaxLengthErrorMessageProperty = BindableProperty.Create(nameof(MaxLengthErrorMessage), typeof(string), typeof(JalvitorValidatableLargeInput), null, BindingMode.OneWayToSource);
        public static readonly BindableProperty MinLengthProperty = BindableProperty.Create(nameof(MinLength), typeof(int), typeof(JalvitorValidatableLargeInput), 0, propertyChanged: MinLengthChanged);
        public static readonly BindableProperty MinLengthErrorProperty = BindableProperty.Create(nameof(MinLengthError), typeof(bool), typeof(JalvitorValidatableLargeInput), false, BindingMode.OneWayToSource);
        public static readonly BindableProperty MinLengthErrorMessageProperty = BindableProperty.Create(nameof(MinLengthErrorMessage), typeof(string), typeof(JalvitorValidatableLargeInput), null, BindingMode.OneWayToSource);
        public static readonly BindableProperty FloatingLabelAlwaysVisibleProperty = BindableProperty.Create(nameof(FloatingLabelAlwaysVisible), typeof(bool), typeof(JalvitorValidatableLargeInput), false, propertyChanged: FloatingLabelAlwaysVisiblePropertyChanged);
        public static readonly BindableProperty FloatingLabelTextProperty = BindableProperty.Create(nameof(FloatingLabelText), typeof(string), typeof(JalvitorValidatableLargeInput), null);
        public static readonly BindableProperty PlaceholderTextProperty = BindableProperty.Create(nameof(PlaceholderText), typeof(string), typeof(JalvitorValidatableLargeInput), null);
        /// <summary>
        /// HelperTextLabel is shown only while HelperText is non-null. An empty string still shows
        /// the label.
        /// </summary>
        public static readonly BindableProperty HelperTextProperty = BindableProperty.Create(nameof(HelperText), typeof(string), typeof(JalvitorValidatableLargeInput), null, propertyChanged: (binda, olda, newa) => ((JalvitorValidatableLargeInput)binda).HelperTextLabel.IsVisible = ((string)newa) != null);
        public static readonly BindableProperty HelperTextAutomationIdProperty = BindableProperty.Create(nameof(HelperTextAutomationId), typeof(string), typeof(JalvitorValidatableLargeInput), null, propertyChanged: (binda, olda, newa) => ((JalvitorValidatableLargeInput)binda).HelperTextLabel.AutomationId = ((string)newa) != null ? ((string)newa) : null);
        /// <summary>
        /// Text defaults to an empty string and binds two-way unless the binding says otherwise.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(JalvitorValidatableLargeInput), "", BindingMode.TwoWay);
        public static readonly BindableProperty IsInputEnabledProperty = BindableProperty.Create(nameof(IsInputEnabled), typeof(bool), typeof(JalvitorValidatableLargeInput), true);
        /// <summary>
        /// IsValid starts true. Each change switches the visual state, and a change to true also
        /// blanks ErrorLabel.
        /// </summary>
        public static readonly BindableProperty IsValidProperty = BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(JalvitorValidatableLargeInput), true, BindingMode.TwoWay, propertyChanged: IsValidPropertyChanged);
        /// <summary>
        /// A change to true calls Focus on the inner field; a change to false calls Unfocus.
        /// </summary>
        public static readonly BindableProperty IsInputFocusedProperty = BindableProperty.Create(nameof(IsInputFocused), typeof(bool), typeof(JalvitorValidatableLargeInput), false, BindingMode.TwoWay, propertyChanged: (bindableObj, oldValue, newValue) => { if ((bool)newValue) ((JalvitorValidatableLargeInput)bindableObj).InputField.Focus(); else ((JalvitorValidatableLargeInput)bindableObj).InputField.Unfocus(); });
        public static readonly BindableProperty ErrorIconSourceProperty = BindableProperty.Create(nameof(ErrorIconSource), typeof(string), typeof(JalvitorValidatableLargeInput), ImageStyleConstants.AlertCircle, BindingMode.TwoWay);
        public static readonly BindableProperty ErrorIconColorProperty = BindableProperty.Create(nameof(ErrorIconColor), typeof(Color), typeof(JalvitorValidatableLargeInput), ColorStyleConstants.Error, BindingMode.TwoWay);
        /// <summary>
        /// Copied straight into ErrorLabel.Text. The callback runs only when the value differs, so
        /// setting the same message again after IsValid blanked the label leaves it empty.
        /// </summary>
        public static readonly BindableProperty ErrorMessageProperty = BindableProperty.Create(nameof(ErrorMessage), typeof(string), typeof(JalvitorValidatableLargeInput), null, BindingMode.TwoWay, propertyChanged: (bind, oldv, newv) => ((JalvitorValidatableLargeInput)bind).ErrorLabel.Text = ((string)newv));
        public static readonly BindableProperty OnCompleteCommandProperty = BindableProperty.Create(nameof(OnCompleteCommand), typeof(ICommand), typeof(JalvitorValidatableLargeInput));
        /// <summary>
        /// Each change moves the field's Completed subscription from the old next view to the new
        /// one (see OnNextViewPropertyChanged).
        /// </summary>
        public static readonly BindableProperty NextViewProperty = BindableProperty.Create(nameof(NextView), typeof(VisualElement), typeof(JalvitorValidatableLargeInput), null, BindingMode.TwoWay, propertyChanged: OnNextViewPropertyChanged);
        /// <summary>
        /// Each change attaches one more Completed handler that focuses the new value.
        /// </summary>
        public static readonly BindableProperty PrevViewProperty = BindableProperty.Create(nameof(PrevView), typeof(VisualElement), typeof(JalvitorValidatableLargeInput), null, BindingMode.OneWayToSource, propertyChanged: OnPrevViewPropertyChanged);
        public static readonly BindableProperty ContainerBackgroundColorProperty = BindableProperty.Create(nameof(ContainerBackgroundColor), typeof(Color), typeof(JalvitorValidatableLargeInput), ColorStyleConstants.White);
        public static readonly BindableProperty InputValidationBorderColorProperty = BindableProperty.Create(nameof(InputValidationBorderColor), typeof(Color), typeof(JalvitorValidatableLargeInput), ColorStyleConstants.Error);
        public static readonly BindableProperty InputValidationBackgroundColorProperty = BindableProperty.Create(nameof(InputValidationBackgroundColor), typeof(Color), typeof(JalvitorValidatableLargeInput), ColorStyleConstants.ErrorLight);
        /// <summary>
        /// True turns off both spell check and text prediction on the field. False turns both back
        /// on.
        /// </summary>
        public static readonly BindableProperty PreventKeyboardSuggestionsProperty = BindableProperty.Create(nameof(PreventKeyboardSuggestions), typeof(bool), typeof(JalvitorValidatableLargeInput), false, propertyChanged: (bindableObj, oldValue, newValue) => { ((JalvitorValidatableLargeInput)bindableObj).InputField.IsSpellCheckEnabled = !(bool)newValue; ((JalvitorValidatableLargeInput)bindableObj).InputField.IsTextPredictionEnabled = !(bool)newValue; });
        public static readonly BindableProperty EntryHeightProperty = BindableProperty.Create(nameof(EntryHeight), typeof(int), typeof(JalvitorValidatableLargeInput), defaultValue: JalvitorStyleHelper.EntryHeight);
        public static readonly BindableProperty HelperTextDescriptionProperty = BindableProperty.Create(nameof(HelperTextDescription), typeof(string), typeof(JalvitorValidatableLargeInput), defaultValue: "");
        public static readonly BindableProperty ErrorDescriptionProperty = BindableProperty.Create(nameof(ErrorDescription), typeof(string), typeof(JalvitorValidatableLargeInput), defaultValue: "");
        public static readonly BindableProperty TextDescriptionProperty = BindableProperty.Create(nameof(TextDescription), typeof(string), typeof(JalvitorValidatableLargeInput), defaultValue: "");
        public static readonly BindableProperty ParentScrollProperty = BindableProperty.Create(nameof(ParentScroll), typeof(ScrollView), typeof(JalvitorValidatableLargeInput), null);
        public static readonly BindableProperty EnableFocusErrorStateProperty = BindableProperty.Create(nameof(EnableFocusErrorState), typeof(bool), typeof(JalvitorValidatableLargeInput), false);

        #endregion
        #region Properties

        /// <summary>
        /// Many wrappers here have only a setter, so code can assign them but not read them back.
        /// Bindings and GetValue still reach the stored values through the bindable properties.
        /// </summary>
        public int MaxLength
        {
            set => SetValue(MaxLengthProperty, value);
        }

        public bool MaxLengthError
        {
            get => (bool)GetValue(MaxLengthErrorProperty);
            set => SetValue(MaxLengthErrorProperty, value);
        }

        public string MaxLengthErrorMessage
        {
            get => (string)GetValue(MaxLengthErrorMessageProperty);
            set => SetValue(MaxLengthErrorMessageProperty, value);
        }

        public int MinLength
        {
            set => SetValue(MinLengthProperty, value);
        }

        public bool MinLengthError
        {
            get => (bool)GetValue(MinLengthErrorProperty);
            set => SetValue(MinLengthErrorProperty, value);
        }

        public string MinLengthErrorMessage
        {
            get => (string)GetValue(MinLengthErrorMessageProperty);
            set => SetValue(MinLengthErrorMessageProperty, value);
        }

        public bool FloatingLabelAlwaysVisible
        {
            get => (bool)GetValue(FloatingLabelAlwaysVisibleProperty);
            set => SetValue(FloatingLabelAlwaysVisibleProperty, value);
        }

        public string FloatingLabelText
        {
            set => SetValue(FloatingLabelTextProperty, value);
        }

        public string PlaceholderText
        {
            set => SetValue(PlaceholderTextProperty, value);
        }

        public string HelperText
        {
            set => SetValue(HelperTextProperty, value);
        }

        public string HelperTextAutomationId
        {
            set => SetValue(HelperTextAutomationIdProperty, value);
        }

        public string Text
        {
            set => SetValue(TextProperty, value);
        }

        public bool IsInputEnabled
        {
            set => SetValue(IsInputEnabledProperty, value);
        }

        public bool IsValid
        {
            set => SetValue(IsValidProperty, value);
        }

        /// <summary>
        /// Readable because InputField_FocusChanged compares against it before writing.
        /// </summary>
        public bool IsInputFocused
        {
            get => (bool)GetValue(IsInputFocusedProperty);
            set => SetValue(IsInputFocusedProperty, value);
        }

        public string ErrorIconSource
        {
            set => SetValue(ErrorIconSourceProperty, value);
        }

        public Color ErrorIconColor
        {
            set => SetValue(ErrorIconColorProperty, value);
        }

        public string ErrorMessage
        {
            set => SetValue(ErrorMessageProperty, value);
        }

        public ICommand OnCompleteCommand
        {
            set => SetValue(OnCompleteCommandProperty, value);
        }

        public VisualElement NextView
        {
            set => SetValue(NextViewProperty, value);
        }

        public VisualElement PrevView
        {
            set => SetValue(PrevViewProperty, value);
        }

        public Color ContainerBackgroundColor
        {
            set => SetValue(ContainerBackgroundColorProperty, value);
        }

        public Color InputValidationBorderColor
        {
            set => SetValue(InputValidationBorderColorProperty, value);
        }

        public Color InputValidationBackgroundColor
        {
            set => SetValue(InputValidationBackgroundColorProperty, value);
        }

        public bool PreventKeyboardSuggestions
        {
            set => SetValue(PreventKeyboardSuggestionsProperty, value);
        }

        public int EntryHeight
        {
            set => SetValue(EntryHeightProperty, value);
        }

        public string HelperTextDescription
        {
            set => SetValue(HelperTextDescriptionProperty, value);
        }

        public string ErrorDescription
        {
            set => SetValue(ErrorDescriptionProperty, value);
        }

        public string TextDescription
        {
            set => SetValue(TextDescriptionProperty, value);
        }

        /// <summary>
        /// Read by ScrollToAsync after its delay, so a value assigned during that wait is the one
        /// used.
        /// </summary>
        public ScrollView ParentScroll
        {
            get => (ScrollView)GetValue(ParentScrollProperty);
            set => SetValue(ParentScrollProperty, value);
        }

        public bool EnableFocusErrorState
        {
            set => SetValue(EnableFocusErrorStateProperty, value);
        }

        #endregion


        #region Contructor

        /// <summary>
        /// Order matters. InitializeComponent creates the named children. InitProperties sizes the
        /// layout. InitInputFieldProperties hooks text and focus events. InitVisualStateManager
        /// then builds states from the container's background and the field's text as they are at
        /// this moment.
        /// </summary>
        public JalvitorValidatableLargeInput()
        {
            InitializeComponent();
            InitProperties();
            InitInputFieldProperties();
            InitVisualStateManager();
            // The effect is added to the placeholder label itself, separate from the effects
            // AddEffects manages.
            FloatingPlaceHolder.Effects.Add(new LabelEffect());
        }

        #endregion

        #region Initials

        private void InitProperties()
        {
            // Uses the helper's fixed height, not the EntryHeight property, so setting EntryHeight
            // does not resize this layout here.
            VerticalLayout.HeightRequest = JalvitorStyleHelper.EntryHeight;
            // False equals the default, so SetValue does not raise the changed callback and the
            // field is not unfocused here.
            IsInputFocused = false;

        }
        private void InitInputFieldProperties()
        {
            // Both focus events share one handler, which reads the new state from
            // FocusEventArgs.IsFocused.
            InputField.TextChanged += InputField_TextChanged;
            InputField.Focused += InputField_FocusChanged;
            InputField.Unfocused += InputField_FocusChanged;
        }

        #endregion

        #region Event Callbacks

        private void InputField_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Each text change, including clearing the text, reruns the floating placeholder
            // animation through the style helper.
            JalvitorStyleHelper.AnimateFloatingElement(this, FloatingPlaceHolder);
        }

        /// <summary>
        /// Both Focused and Unfocused land here. The flag follows the focus state of the inner
        /// field on each event.
        /// </summary>
        private void InputField_FocusChanged(object sender, FocusEventArgs e)
        {
            // The inequality check skips a redundant SetValue. When the flag does change, the
            // IsInputFocused callback calls Focus or Unfocus on a field that already has that
            // state.
            if (IsInputFocused != e.IsFocused) IsInputFocused = e.IsFocused;
        }

        private void AnimateEmptyElements()
        {
            JalvitorStyleHelper.AnimateEmptyElement(this, FloatingPlaceHolder);
        }

        /// <summary>
        /// Shows or hides the placeholder and its container together. Every change turns text
        /// prediction off, whatever the new value, which replaces any earlier
        /// PreventKeyboardSuggestions setting of false. It then runs AddEffects.
        /// </summary>
        private static void FloatingLabelAlwaysVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableLargeInput thisJalvitorLargeInput = (JalvitorValidatableLargeInput)bindable;
            thisJalvitorLargeInput.FloatingPlaceHolder.IsVisible = (bool)newValue;
            thisJalvitorLargeInput.FloatingPlaceHolderContainer.IsVisible = (bool)newValue;
            thisJalvitorLargeInput.InputField.IsTextPredictionEnabled = false;
            thisJalvitorLargeInput.AddEffects();
        }
        /// <summary>
        /// Both counts are read from this control's own Effects, while the clear-button effect is
        /// added to the inner field's list. So while the control has no effects, each call adds
        /// another ClearButtonEffect to the field. The placeholder effect is added to the control
        /// only when FloatingLabelAlwaysVisible is true and the control holds exactly one effect.
        /// </summary>
        private void AddEffects()
        {
            if (this.Effects.Count == 0)
            {
                InputField.Effects.Add(new ClearButtonEffect());
            }

            if (FloatingLabelAlwaysVisible && this.Effects.Count == 1)
            {
                this.Effects.Add(new PlaceholderLabelEffect());
            }

        }

        /// <summary>
        /// Wires Completed on this field to OnInputFieldCompleted of the next view, so finishing
        /// input here hands over to that view. The new view is subscribed first and the old one
        /// unsubscribed after. The framework raises this callback only when the value changes, so
        /// old and new are never the same object. Any VisualElement whose type name matches neither
        /// case is ignored when adding and when removing.
        /// </summary>
        private static void OnNextViewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableLargeInput jalvitorEntry = (JalvitorValidatableLargeInput)bindable;
            VisualElement currentVisualElement = (VisualElement)oldValue;
            VisualElement newVisualElement = (VisualElement)newValue;

            if (jalvitorEntry.InputField != null && newVisualElement != null)
            {
                // GetType().Name is the short runtime name without namespace. A derived type with
                // a different name falls through both cases.
                switch (newVisualElement.GetType().Name)
                {
                    case "JalvitorValidatableEntry":
                        jalvitorEntry.InputField.Completed += ((JalvitorValidatableEntry)newVisualElement).OnInputFieldCompleted;
                        break;
                    case "JalvitorSearchableInput":
                        jalvitorEntry.InputField.Completed += ((JalvitorSearchableInput)newVisualElement).OnInputFieldCompleted;
                        break;
                }
            }
            // Removal uses the same name switch as adding, so a handler is detached only for the
            // two listed types.
            if (jalvitorEntry.InputField != null && currentVisualElement != null)
            {
                switch (currentVisualElement.GetType().Name)
                {
                    case "JalvitorValidatableEntry":
                        jalvitorEntry.InputField.Completed -= ((JalvitorValidatableEntry)currentVisualElement).OnInputFieldCompleted;
                        break;
                    case "JalvitorSearchableInput":
                        jalvitorEntry.InputField.Completed -= ((JalvitorSearchableInput)currentVisualElement).OnInputFieldCompleted;
                        break;
                }
            }
        }

        /// <summary>
        /// The lambda captures newValue from this change and is not detached here. After two
        /// changes, handlers from both remain attached, and each focuses the view it captured.
        /// </summary>
        private static void OnPrevViewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableLargeInput jalvitorEntry = (JalvitorValidatableLargeInput)bindable;
            if (jalvitorEntry.InputField != null)
            {
                jalvitorEntry.InputField.Completed += (sender, args) =>
                {
                    // A null PrevView leaves a handler that does nothing when Completed fires.
                    if (newValue != null)
                    {
                        ((VisualElement)newValue).Focus();
                    }
                };
            }
        }

        /// <summary>
        /// The state names used here must match those built in InitVisualStateManager: Normal for
        /// true, the custom "Error" for false. Only a change to true touches the label. On false
        /// the label keeps whatever ErrorMessage last wrote.
        /// </summary>
        private static void IsValidPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableLargeInput thisJalvitorLargeInput = (JalvitorValidatableLargeInput)bindable;

            if (thisJalvitorLargeInput.InputField != null)
            {
                // GoToState targets this grid, because the state group list is attached to the
                // grid rather than to the field.
                VisualStateManager.GoToState(thisJalvitorLargeInput, ((bool)newValue) ? VisualStateManager.CommonStates.Normal : "Error");
            }

            if ((bool)newValue)
            {
                thisJalvitorLargeInput.ErrorLabel.Text = "";
            }
        }

        /// <summary>
        /// Waits 400 ms, then reads ParentScroll and scrolls so this control's end is in view, with
        /// animation. Being async void, it cannot be awaited, and a null ParentScroll makes it a
        /// no-op.
        /// </summary>
        private async void ScrollToAsync()
        {
            await Task.Delay(TimeSpan.FromMilliseconds(400));
            ScrollView parentScroll = ParentScroll;
            if (parentScroll != null)
                await parentScroll.ScrollToAsync(this, ScrollToPosition.End, true);
        }

        /// <summary>
        /// Disposal only removes behaviors. The text, focus and Completed handlers subscribed in
        /// this file stay attached.
        /// </summary>
        public void Dispose()
        {
            ClearTextBehaviors();
        }

        /// <summary>
        /// Index 2 is checked and removed before index 1. Removing the last slot does not shift
        /// TextColorBehavior at index 1. Removing index 1 first would shift the command behavior
        /// down to 1 and leave the slot-2 read pointing elsewhere. A command behavior whose Command
        /// is null is left in place.
        /// </summary>
        public void ClearTextBehaviors()
        {
            if (_onCompleteCommand != null) InputField.Behaviors.Remove((EventToCommandBehavior)InputField.Behaviors[2]);
            if (_TextColorBehavior != null) InputField.Behaviors.Remove(_TextColorBehavior);
        }
        #endregion

        #region Private Methods


        /// <summary>
        /// Builds one "CommonStates" group holding Normal, Focused, Error and Disabled states and
        /// attaches it to this grid. Setters reach children by TargetName. Resource styles are
        /// looked up in Application.Current.Resources once, so each key must already exist when the
        /// control is constructed.
        /// </summary>
        private void InitVisualStateManager()
        {
            VisualStateGroup fieldStateGroup = new VisualStateGroup { Name = "CommonStates" };
            VisualState mainState = new VisualState { Name = VisualStateManager.CommonStates.Normal };
            // The container background is read here, so Normal, Focused and Error all restore the
            // colour it had at construction. Between those states only the stroke changes, Accent
            // versus Error.
            mainState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = BorderShapeContainer.BackgroundColor, TargetName = nameof(BorderShapeContainer) });
            mainState.Setters.Add(new Setter { Property = Xamarin.Forms.Shapes.Shape.StrokeProperty, Value = ColorStyleConstants.Accent, TargetName = nameof(BorderShapeContainer) });
            mainState.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = JalvitorFontStyle.ButtonFontSize, TargetName = nameof(BorderShapeContainer) });
            mainState.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = JalvitorFontStyle.DarkColor, TargetName = nameof(BorderShapeContainer) });
            mainState.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = JalvitorFontStyle.GreyColor, TargetName = nameof(FloatingPlaceHolder) });
            // "BorderControl" is a literal, not nameof, so it must match a name declared in XAML
            // for the setter to find its target.
            mainState.Setters.Add(new Setter { Property = VisualElement.AutomationIdProperty, Value = "fieldContainer", TargetName = "BorderControl" });
            mainState.Setters.Add(new Setter { Property = VisualElement.StyleProperty, Value = Application.Current.Resources["FloatingElementMainStyle"], TargetName = nameof(FloatingPlaceHolder) });
            fieldStateGroup.States.Add(mainState);

            VisualState focusedState = new VisualState { Name = VisualStateManager.CommonStates.Focused };
            focusedState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = BorderShapeContainer.BackgroundColor, TargetName = nameof(BorderShapeContainer) });
            focusedState.Setters.Add(new Setter { Property = Xamarin.Forms.Shapes.Shape.StrokeProperty, Value = ColorStyleConstants.Accent, TargetName = nameof(BorderShapeContainer) });
            focusedState.Setters.Add(new Setter { Property = VisualElement.AutomationIdProperty, Value = "fieldContainer", TargetName = "BorderControl" });
            // Decided once at construction. If the field has text at that moment, Focused keeps
            // the main placeholder style, otherwise it uses the focused style. Typing later does
            // not rebuild the state, and the two branches differ only in that style.
            if (!string.IsNullOrEmpty(InputField.Text))
            {
                focusedState.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = JalvitorFontStyle.ButtonFontSize, TargetName = nameof(BorderShapeContainer) });
                focusedState.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = JalvitorFontStyle.DarkColor, TargetName = nameof(BorderShapeContainer) });
                focusedState.Setters.Add(new Setter { Property = VisualElement.StyleProperty, Value = Application.Current.Resources["FloatingElementMainStyle"], TargetName = nameof(FloatingPlaceHolder) });
                focusedState.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = JalvitorFontStyle.GreyColor, TargetName = nameof(FloatingPlaceHolder) });
            }
            else
            {
                focusedState.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = JalvitorFontStyle.ButtonFontSize, TargetName = nameof(BorderShapeContainer) });
                focusedState.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = JalvitorFontStyle.DarkColor, TargetName = nameof(BorderShapeContainer) });
                focusedState.Setters.Add(new Setter { Property = VisualElement.StyleProperty, Value = Application.Current.Resources["FloatingLabelFocusedStyle"], TargetName = nameof(FloatingPlaceHolder) });
                focusedState.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = JalvitorFontStyle.GreyColor, TargetName = nameof(FloatingPlaceHolder) });
            }

            fieldStateGroup.States.Add(focusedState);

            // The custom name "Error" is the string IsValidPropertyChanged passes to GoToState.
            VisualState errorState = new VisualState { Name = "Error" };
            errorState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = BorderShapeContainer.BackgroundColor, TargetName = nameof(BorderShapeContainer) });
            errorState.Setters.Add(new Setter { Property = Xamarin.Forms.Shapes.Shape.StrokeProperty, Value = ColorStyleConstants.Error, TargetName = nameof(BorderShapeContainer) });
            errorState.Setters.Add(new Setter { Property = VisualElement.AutomationIdProperty, Value = "fieldContainer", TargetName = "BorderControl" });
            errorState.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = JalvitorFontStyle.ButtonFontSize, TargetName = nameof(BorderShapeContainer) });
            errorState.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = JalvitorFontStyle.DarkColor, TargetName = nameof(BorderShapeContainer) });
            errorState.Setters.Add(new Setter { Property = VisualElement.AutomationIdProperty, Value = "fieldPlaceholder", TargetName = nameof(FloatingPlaceHolder) });
            errorState.Setters.Add(new Setter { Property = VisualElement.StyleProperty, Value = Application.Current.Resources["ValidatableFloatingLabelErrorStyle"], TargetName = nameof(FloatingPlaceHolder) });
            errorState.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = JalvitorFontStyle.ErrorColor, TargetName = nameof(FloatingPlaceHolder) });
            // Sets the icon source through ImageStyleConstants' attached property on the element
            // named by ImageStyleConstants.ErrorIcon, always to AlertCircle, regardless of the
            // ErrorIconSource property.
            errorState.Setters.Add(new Setter { Property = ImageStyleConstants.ErrorIconSourceProperty, Value = ImageStyleConstants.AlertCircle, TargetName = ImageStyleConstants.ErrorIcon });
            fieldStateGroup.States.Add(errorState);

            // Disabled sets no background. The placeholder style setter is added only when the
            // field had non-empty text at construction.
            VisualState disableState = new VisualState { Name = VisualStateManager.CommonStates.Disabled };
            disableState.Setters.Add(new Setter { Property = Xamarin.Forms.Shapes.Shape.StrokeProperty, Value = ColorStyleConstants.Accent, TargetName = nameof(BorderShapeContainer) });
            disableState.Setters.Add(new Setter { Property = VisualElement.AutomationIdProperty, Value = "fieldContainer", TargetName = "BorderControl" });
            if (InputField.Text != null && !InputField.Text.Equals(""))
            {
                disableState.Setters.Add(new Setter { Property = VisualElement.StyleProperty, Value = Application.Current.Resources["InputLabelDefaultStyle"], TargetName = nameof(FloatingPlaceHolder) });
            }
            fieldStateGroup.States.Add(disableState);

            // Replaces any state group list already set on this grid, including one from XAML.
            VisualStateManager.SetVisualStateGroups(this, new VisualStateGroupList
            {
                fieldStateGroup
            });
        }

        #endregion

        #region BindedProperties Callbacks

        /// <summary>
        /// Returns early when the field has no behaviors. A value of 0 removes the behavior at
        /// index 0. With exactly one behavior, it appends a new MaxLengthBehavior. Otherwise it
        /// replaces slot 0. For example, with three behaviors and MaxLength set to 20, slot 0
        /// becomes MaxLengthBehavior(20, MaxLengthError, MaxLengthErrorMessage). The flag and
        /// message are read at that moment, so they must be set before MaxLength to be used.
        /// </summary>
        private static void MaxLengthChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableLargeInput thisJalvitorValidatableLargeInput = (JalvitorValidatableLargeInput)bindable;
            if (thisJalvitorValidatableLargeInput.InputField.Behaviors.Count == 0) return;

            // The stored value is a boxed int, and Convert.ToInt32 unboxes it without an explicit
            // cast.
            int maxLength = Convert.ToInt32(newValue);
            if (maxLength == 0)
            {
                thisJalvitorValidatableLargeInput.InputField.Behaviors.Remove((MaxLengthBehavior)thisJalvitorValidatableLargeInput.InputField.Behaviors[0]);
                return;
            }

            if (thisJalvitorValidatableLargeInput.InputField.Behaviors.Count == 1)
            {
                thisJalvitorValidatableLargeInput.InputField.Behaviors.Add(new MaxLengthBehavior(maxLength, thisJalvitorValidatableLargeInput.MaxLengthError, thisJalvitorValidatableLargeInput.MaxLengthErrorMessage));
                return;
            }

            thisJalvitorValidatableLargeInput.InputField.Behaviors[0] = new MaxLengthBehavior(maxLength, thisJalvitorValidatableLargeInput.MaxLengthError, thisJalvitorValidatableLargeInput.MaxLengthErrorMessage);
        }

        /// <summary>
        /// Follows the same steps as MaxLengthChanged with MinLengthBehavior and the MinLength flag
        /// and message. It also uses slot 0, which MaxLength writes to as well.
        /// </summary>
        private static void MinLengthChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableLargeInput thisJalvitorValidatableLargeInput = (JalvitorValidatableLargeInput)bindable;
            if (thisJalvitorValidatableLargeInput.InputField.Behaviors.Count == 0) return;

            int minLength = Convert.ToInt32(newValue);
            if (minLength == 0)
            {
                thisJalvitorValidatableLargeInput.InputField.Behaviors.Remove((MinLengthBehavior)thisJalvitorValidatableLargeInput.InputField.Behaviors[0]);
                return;
            }

            // With one behavior present, the new rule is appended, so it lands at index 1, not 0.
            if (thisJalvitorValidatableLargeInput.InputField.Behaviors.Count == 1)
            {
                thisJalvitorValidatableLargeInput.InputField.Behaviors.Add(new MinLengthBehavior(minLength, thisJalvitorValidatableLargeInput.MinLengthError, thisJalvitorValidatableLargeInput.MinLengthErrorMessage));
                return;
            }

            thisJalvitorValidatableLargeInput.InputField.Behaviors[0] = new MinLengthBehavior(minLength, thisJalvitorValidatableLargeInput.MinLengthError, thisJalvitorValidatableLargeInput.MinLengthErrorMessage);
        }
        #endregion
    }
}
