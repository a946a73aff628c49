/*
 * Builds a search-style input from a Grid whose XAML children include InputField, a placeholder
 * label, a floating label and two icons. Many bindable properties copy their new value straight
 * onto one of those children in a change callback, so values flow from the property into the view
 * and not back. IsInputFocused is the only one kept in step both ways, through its callback and
 * InputField_FocusChanged. RightIconCommand_Input handles the password toggle and RightCommand.
 * Setting NextView moves a Completed subscription on InputField so that finishing this field calls
 * the next control's OnInputFieldCompleted handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.UIControls.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorSearchableInput : Grid, IDisposable
    {

        #region Bindable Properties

        /// <summary>
        /// Each change is copied straight onto the placeholder label, so the label shows only the
        /// latest value.
        /// </summary>
        public static readonly BindableProperty PlaceholderColorProperty = BindableProperty.Create(nameof(PlaceholderColor), typeof(Color), typeof(JalvitorSearchableInput), Color.Default, propertyChanged: (bind, old, newv) => ((JalvitorSearchableInput)bind).PlaceHolderLabel.TextColor = (Color)newv);
        /// <summary>
        /// The new text is copied onto PlaceHolderLabel.Text. A null value is passed on as null and
        /// is not replaced by the empty default.
        /// </summary>
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(JalvitorSearchableInput), string.Empty, propertyChanged: (bind, old, newv) => ((JalvitorSearchableInput)bind).PlaceHolderLabel.Text = ((string)newv));
        /// <summary>
        /// No callback is attached, so setting this only stores the value for bindings to read. The
        /// same holds for the icon colours, ContainerBackgroundColor and the other callback-free
        /// properties below.
        /// </summary>
        public static readonly BindableProperty InputValidationBorderColorProperty = BindableProperty.Create(nameof(InputValidationBorderColor), typeof(Color), typeof(JalvitorSearchableInput));
        /// <summary>
        /// Both automation id properties route through SetLeftIconDescription or
        /// SetRightIconDescription. Those methods read the property again rather than using the
        /// value passed in.
        /// </summary>
        public static readonly BindableProperty LeftIconAutomationIdProperty = BindableProperty.Create(nameof(LeftIconAutomationId), typeof(string), typeof(JalvitorSearchableInput), null, propertyChanged: (bind, old, newv) => ((JalvitorSearchableInput)bind).SetLeftIconDescription());
        public static readonly BindableProperty RightIconAutomationIdProperty = BindableProperty.Create(nameof(RightIconAutomationId), typeof(string), typeof(JalvitorSearchableInput), null, propertyChanged: (bind, old, newv) => ((JalvitorSearchableInput)bind).SetRightIconDescription());
        /// <summary>
        /// Text flows one way, from this property into InputField. Typing in the field does not
        /// update this property.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(JalvitorSearchableInput), null, propertyChanged: (bind, old, newv) => ((JalvitorSearchableInput)bind).InputField.Text = ((string)newv));
        /// <summary>
        /// The value is passed unchanged to Entry.MaxLength, so the default of 0 is applied as
        /// given.
        /// </summary>
        public static readonly BindableProperty MaxLenghtProperty = BindableProperty.Create(nameof(MaxLenght), typeof(int), typeof(JalvitorSearchableInput), 0, propertyChanged: (bind, old, newv) => ((JalvitorSearchableInput)bind).InputField.MaxLength = ((int)newv));
        /// <summary>
        /// Disabling uses InputTransparent rather than IsEnabled. The field keeps its enabled look
        /// but ignores touches.
        /// </summary>
        public static readonly BindableProperty IsInputEnabledProperty = BindableProperty.Create(nameof(IsInputEnabled), typeof(bool), typeof(JalvitorSearchableInput), true, propertyChanged: (bindable, oldValue, newValue) => ((JalvitorSearchableInput)bindable).InputField.InputTransparent = !(bool)newValue);
        /// <summary>
        /// A change to true calls Focus on the inner field; a change to false calls Unfocus.
        /// </summary>
        public static readonly BindableProperty IsInputFocusedProperty = BindableProperty.Create(nameof(IsInputFocused), typeof(bool), typeof(JalvitorSearchableInput), false, BindingMode.TwoWay, propertyChanged: (bindableObj, oldValue, newValue) => { if ((bool)newValue) ((JalvitorSearchableInput)bindableObj).InputField.Focus(); else ((JalvitorSearchableInput)bindableObj).InputField.Unfocus(); });
        /// <summary>
        /// RightIconColor and LeftIconColor have no change callback. Nothing in this class applies
        /// them to the icons.
        /// </summary>
        public static readonly BindableProperty RightIconColorProperty = BindableProperty.Create(nameof(RightIconColor), typeof(Color), typeof(JalvitorSearchableInput), Color.Default);
        public static readonly BindableProperty LeftIconColorProperty = BindableProperty.Create(nameof(LeftIconColor), typeof(Color), typeof(JalvitorSearchableInput), Color.Default);
        /// <summary>
        /// Tab indexes are copied onto IconLeft, IconRight and InputField. The default 0 is never
        /// pushed, because Xamarin.Forms does not run a change callback for a property's initial
        /// default value.
        /// </summary>
        public static readonly BindableProperty LeftIconTabIndexProperty = BindableProperty.Create(nameof(LeftIconTabIndex), typeof(int), typeof(JalvitorSearchableInput), 0, propertyChanged: (bind, old, newv) => ((JalvitorSearchableInput)bind).IconLeft.TabIndex = ((int)newv));
        public static readonly BindableProperty RightIconTabIndexProperty = BindableProperty.Create(nameof(RightIconTabIndex), typeof(int), typeof(JalvitorSearchableInput), 0, propertyChanged: (bind, old, newv) => ((JalvitorSearchableInput)bind).IconRight.TabIndex = ((int)newv));
        public static readonly BindableProperty InputValidationBackgroundColorProperty = BindableProperty.Create(nameof(InputValidationBackgroundColor), typeof(Color), typeof(JalvitorSearchableInput));
        /// <summary>
        /// The new id is written to FloatingLabel.AutomationId unchanged, including null.
        /// </summary>
        public static readonly BindableProperty FloatingLabelAutomationIdProperty = BindableProperty.Create(nameof(FloatingLabelAutomationId), typeof(string), typeof(JalvitorSearchableInput), null, propertyChanged: (bindable, oldValue, newValue) => ((JalvitorSearchableInput)bindable).FloatingLabel.AutomationId = ((string)newValue));
        public static readonly BindableProperty InputFieldTabIndexProperty = BindableProperty.Create(nameof(InputFieldTabIndex), typeof(int), typeof(JalvitorSearchableInput), 0, propertyChanged: (bindable, oldValue, newValue) => ((JalvitorSearchableInput)bindable).InputField.TabIndex = ((int)newValue));
        /// <summary>
        /// The default "" does not trigger the callback. InputField keeps whatever AutomationId the
        /// XAML gave it until a value is set.
        /// </summary>
        public static readonly BindableProperty InputFieldAutomationIdProperty = BindableProperty.Create(nameof(InputFieldAutomationId), typeof(string), typeof(JalvitorSearchableInput), defaultValue: "", propertyChanged: (bindable, oldValue, newValue) => ((JalvitorSearchableInput)bindable).InputField.AutomationId = ((string)newValue));
        /// <summary>
        /// Each change that is not empty adds a further hidden description label through
        /// SetInputFieldDescription.
        /// </summary>
        public static readonly BindableProperty InputFieldDescriptionProperty = BindableProperty.Create(nameof(InputFieldDescription), typeof(string), typeof(JalvitorSearchableInput), defaultValue: "", propertyChanged: InputFieldDescriptionPropertyChanged);
        /// <summary>
        /// TwoWay binding lets the bound source and this control share the same next element. The
        /// callback rewires InputField.Completed whenever the element actually changes.
        /// </summary>
        public static readonly BindableProperty NextViewProperty = BindableProperty.Create(nameof(NextView), typeof(VisualElement), typeof(JalvitorSearchableInput), null, BindingMode.TwoWay, propertyChanged: NextViewPropertyChanged);
        public static readonly BindableProperty PreviousViewProperty = BindableProperty.Create(nameof(PreviousView), typeof(VisualElement), typeof(JalvitorSearchableInput), null, BindingMode.OneWayToSource, propertyChanged: PreviousViewPropertyChanged);
        public static readonly BindableProperty ContainerBackgroundColorProperty = BindableProperty.Create(propertyName: nameof(ContainerBackgroundColor), returnType: typeof(Color), declaringType: typeof(JalvitorSearchableInput), defaultValue: Color.Transparent);
        /// <summary>
        /// Only read when the right icon is tapped, so changing it takes effect on the next tap
        /// without resetting the current masking.
        /// </summary>
        public static readonly BindableProperty PasswordToggleEnabledProperty = BindableProperty.Create(propertyName: nameof(PasswordToggleEnabled), returnType: typeof(bool), declaringType: typeof(JalvitorSearchableInput), defaultValue: false);
        /// <summary>
        /// One flag drives both spell check and text prediction on InputField. True turns both off
        /// and false turns both on.
        /// </summary>
        public static readonly BindableProperty PreventKeyboardSuggestionsProperty = BindableProperty.Create(nameof(PreventKeyboardSuggestions), typeof(bool), typeof(JalvitorSearchableInput), false, propertyChanged: (bindableObj, oldValue, newValue) => { ((JalvitorSearchableInput)bindableObj).InputField.IsSpellCheckEnabled = !(bool)newValue; ((JalvitorSearchableInput)bindableObj).InputField.IsTextPredictionEnabled = !(bool)newValue; });
        /// <summary>
        /// ParentScroll, HighlightOnFocus, the three focus and text commands and TooltipText have
        /// no callbacks. This class's code never reads or executes them, so they only hold values
        /// for bindings.
        /// </summary>
        public static readonly BindableProperty ParentScrollProperty = BindableProperty.Create(nameof(ParentScroll), typeof(ScrollView), typeof(JalvitorSearchableInput), null);
        public static readonly BindableProperty HighlightOnFocusProperty = BindableProperty.Create(nameof(HighlightOnFocus), typeof(bool), typeof(JalvitorSearchableInput), false);
        public static readonly BindableProperty UnfocusedCommandProperty = BindableProperty.Create(nameof(UnfocusedCommand), typeof(ICommand), typeof(JalvitorSearchableInput), null);
        public static readonly BindableProperty FocusedCommandProperty = BindableProperty.Create(nameof(FocusedCommand), typeof(ICommand), typeof(JalvitorSearchableInput), null);
        public static readonly BindableProperty TextCommandProperty = BindableProperty.Create(nameof(TextCommand), typeof(ICommand), typeof(JalvitorSearchableInput), null);
        public static readonly BindableProperty TooltipTextProperty = BindableProperty.Create(nameof(TooltipText), typeof(string), typeof(JalvitorSearchableInput), null);
        /// <summary>
        /// RightCommand is executed with a null parameter from RightIconCommand_Input after any
        /// password toggle.
        /// </summary>
        public static readonly BindableProperty RightCommandProperty = BindableProperty.Create(nameof(RightCommand), typeof(ICommand), typeof(JalvitorSearchableInput), null);
        public static readonly BindableProperty DefaultTextProperty = BindableProperty.Create(nameof(DefaultText), typeof(string), typeof(JalvitorSearchableInput), "");
        /// <summary>
        /// Any change of DefaultTextChecked, to true or to false, overwrites the field text with
        /// DefaultText. DefaultText can only be set from inside this class.
        /// </summary>
        public static readonly BindableProperty DefaultTextCheckedProperty = BindableProperty.Create(nameof(DefaultTextChecked), typeof(bool), typeof(JalvitorSearchableInput), false, propertyChanged: (bind, old, newv) => ((JalvitorSearchableInput)bind).InputField.Text = ((JalvitorSearchableInput)bind).DefaultText);

        #endregion

        #region Properties

        /// <summary>
        /// Most wrapper properties below are write-only. Code that needs the value reads it with
        /// GetValue on the matching BindableProperty.
        /// </summary>
        public Color PlaceholderColor
        {
            set => SetValue(PlaceholderColorProperty, value);
        }

        public string Placeholder
        {
            set => SetValue(PlaceholderProperty, value);
        }

        public Color InputValidationBorderColor
        {
            set => SetValue(InputValidationBorderColorProperty, value);
        }

        /// <summary>
        /// A getter is present because SetLeftIconDescription reads this value back.
        /// </summary>
        public string LeftIconAutomationId
        {
            get => (string)GetValue(LeftIconAutomationIdProperty);
            set => SetValue(LeftIconAutomationIdProperty, value);
        }

        public string RightIconAutomationId
        {
            get => (string)GetValue(RightIconAutomationIdProperty);
            set => SetValue(RightIconAutomationIdProperty, value);
        }

        public string Text
        {
            set => SetValue(TextProperty, value);
        }

        public int MaxLenght
        {
            set => SetValue(MaxLenghtProperty, value);
        }

        public bool IsInputEnabled
        {
            set => SetValue(IsInputEnabledProperty, value);
        }

        /// <summary>
        /// The getter is used by InputField_FocusChanged to compare against the field's real focus
        /// state before writing.
        /// </summary>
        public bool IsInputFocused
        {
            get => (bool)GetValue(IsInputFocusedProperty);
            set => SetValue(IsInputFocusedProperty, value);
        }

        public Color RightIconColor
        {
            set => SetValue(RightIconColorProperty, value);
        }

        public Color LeftIconColor
        {
            set => SetValue(LeftIconColorProperty, value);
        }

        public int LeftIconTabIndex
        {
            set => SetValue(LeftIconTabIndexProperty, value);
        }

        public int RightIconTabIndex
        {
            set => SetValue(RightIconTabIndexProperty, value);
        }

        public Color InputValidationBackgroundColor
        {
            set => SetValue(InputValidationBackgroundColorProperty, value);
        }

        public string FloatingLabelAutomationId
        {
            set => SetValue(FloatingLabelAutomationIdProperty, value);
        }

        public int InputFieldTabIndex
        {
            set => SetValue(InputFieldTabIndexProperty, value);
        }

        public string InputFieldAutomationId
        {
            set => SetValue(InputFieldAutomationIdProperty, value);
        }

        /// <summary>
        /// SetInputFieldDescription reads the description through this getter.
        /// </summary>
        public string InputFieldDescription
        {
            get => (string)GetValue(InputFieldDescriptionProperty);
            set => SetValue(InputFieldDescriptionProperty, value);
        }

        /// <summary>
        /// Setting this runs NextViewPropertyChanged with the previous and new elements.
        /// </summary>
        public VisualElement NextView
        {
            set => SetValue(NextViewProperty, value);
        }

        /// <summary>
        /// Setting this runs PreviousViewPropertyChanged.
        /// </summary>
        public VisualElement PreviousView
        {
            set => SetValue(PreviousViewProperty, value);
        }

        public Color ContainerBackgroundColor
        {
            set => SetValue(ContainerBackgroundColorProperty, value);
        }

        /// <summary>
        /// Read on every right-icon tap by RightIconCommand_Input.
        /// </summary>
        public bool PasswordToggleEnabled
        {
            get => (bool)GetValue(PasswordToggleEnabledProperty);
            set => SetValue(PasswordToggleEnabledProperty, value);
        }

        public bool PreventKeyboardSuggestions
        {
            set => SetValue(PreventKeyboardSuggestionsProperty, value);
        }

        public ScrollView ParentScroll
        {
            set => SetValue(ParentScrollProperty, value);
        }

        public bool HighlightOnFocus
        {
            set => SetValue(HighlightOnFocusProperty, value);
        }

        public ICommand UnfocusedCommand
        {
            set => SetValue(UnfocusedCommandProperty, value);
        }

        public ICommand FocusedCommand
        {
            set => SetValue(FocusedCommandProperty, value);
        }

        public ICommand TextCommand
        {
            set => SetValue(TextCommandProperty, value);
        }

        public string TooltipText
        {
            set => SetValue(TooltipTextProperty, value);
        }

        public ICommand RightCommand
        {
            get => (ICommand)GetValue(RightCommandProperty);
            set => SetValue(RightCommandProperty, value);
        }

        /// <summary>
        /// The setter is private, so outside callers can only read this value.
        /// </summary>
        public string DefaultText
        {
            get => (string)GetValue(DefaultTextProperty);
            private set => SetValue(DefaultTextProperty, value);
        }

        public bool DefaultTextChecked
        {
            set => SetValue(DefaultTextCheckedProperty, value);
        }

        #endregion

        #region Contructor
        /// <summary>
        /// RightIconCommand comes from the XAML. Here it is bound to the "Tapped" event, with
        /// OnRightIconCommand as the input.
        /// </summary>
        public JalvitorSearchableInput()
        {
            // Must run first, since every following line uses named children created by the XAML.
            InitializeComponent();
            // The floating label and the left icon each get their own effect here. InputField
            // receives its effects later in UpdateEffects.
            FloatingLabel.Effects.Add(new LabelEffect());
            IconLeft.Effects.Add(new TouchEffect());
            RightIconCommand.Input = new OnRightIconCommand(this);
            // The event name must match an event on the source element, or the command never
            // fires.
            RightIconCommand.EventName = "Tapped";
            // Runs last, so its check on the grid's Effects sees any effects the XAML already
            // attached to the grid.
            UpdateEffects();
        }
        #endregion

        #region Overrides

        public void Dispose()
        {
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
        }

        #endregion

        #region Event Callbacks
        /// <summary>
        /// Swaps the Completed handler from the old next view to the new one. Only the two named
        /// control types are wired; any other element is ignored.
        /// </summary>
        private static void NextViewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The values arrive as object and are cast to VisualElement. A non-VisualElement value
            // would throw here.
            JalvitorSearchableInput jalvitorEntry = (JalvitorSearchableInput)bindable;
            VisualElement currentVisualElement = (VisualElement)oldValue;
            VisualElement newVisualElement = (VisualElement)newValue;

            // The new element is checked through newValue, while the removal branch below checks
            // the cast variable. Both are null together.
            if (jalvitorEntry.InputField != null && newValue != null)
            {
                // Matching uses the exact runtime type name. Both named classes are sealed, so no
                // subclass can reach this switch under another name.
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
            // Removal builds a delegate from the same instance and method used when subscribing,
            // so it detaches exactly the handler added when that element became NextView. For
            // example, changing NextView from entry A to entry B adds B's handler and removes A's.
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

        private static void PreviousViewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorSearchableInput jalvitorEntry = (JalvitorSearchableInput)bindable;
            if (jalvitorEntry.InputField != null)
            {
                jalvitorEntry.InputField.Completed -= (s, args) => ((VisualElement)newValue)?.Focus();
            }
        }

        private static void InputFieldDescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The old and new values are ignored. SetInputFieldDescription reads
            // InputFieldDescription from the property itself.
            JalvitorSearchableInput thisJalvitorInput = (JalvitorSearchableInput)bindable;
            thisJalvitorInput.SetInputFieldDescription();
        }

        private void AnimateFloatingLabel()
        {
            // Passes the control, its field and its floating label to SwitchToStateByLabelText,
            // which picks the visual state from the label text.
            SwitchToStateByLabelText(this, InputField, FloatingLabel);
        }

        /// <summary>
        /// With the password toggle on, each tap flips IsPassword. The icon is "eye.png" while the
        /// text is visible and "icon_eye_slash.png" while it is hidden. RightCommand then runs with
        /// a null parameter, whether or not the toggle is enabled.
        /// </summary>
        private void RightIconCommand_Input(object obj)
        {
            // When the toggle is off, masking and the icon stay as they are. The tap then only
            // runs RightCommand.
            if (PasswordToggleEnabled)
            {
                // For example, a field that starts unmasked becomes masked on the first tap,
                // showing "icon_eye_slash.png". The second tap unmasks it and shows "eye.png".
                if (InputField.IsPassword == true)
                {
                    InputField.IsPassword = false;
                    IconRight.Source = ImageSource.FromFile("eye.png");
                }
                else
                {
                    InputField.IsPassword = true;
                    IconRight.Source = ImageSource.FromFile("icon_eye_slash.png");
                }
            }
            if (RightCommand != null)
                RightCommand?.Execute(null);
        }

        /// <summary>
        /// The flag follows the focus state of the inner field on each focus or unfocus event.
        /// </summary>
        private void InputField_FocusChanged(object sender, FocusEventArgs e)
        {
            // Writing IsInputFocused runs its callback, which calls Focus or Unfocus on a field
            // already in that state. The comparison keeps an unchanged value from being written
            // again, so the TwoWay binding is only updated on real transitions.
            if (IsInputFocused != e.IsFocused) IsInputFocused = e.IsFocused;
        }

        /// <summary>
        /// Effects are added only when the grid itself has no effects; the effects themselves are
        /// attached to InputField.
        /// </summary>
        private void UpdateEffects()
        {
            // The early return stops a second pair of effects from being attached to InputField if
            // this method ever runs again.
            if (Effects.Count != 0) return;
            InputField.Effects.Add(new ClearButtonEffect());
            InputField.Effects.Add(new TouchEffect());
        }

        /// <summary>
        /// Refreshes IconRight's automation id from RightIconAutomationId. Like
        /// SetRightIconDescription, it ignores the values it is given.
        /// </summary>
        private static void RightIconDescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorSearchableInput thisJalvitorSearchableInput = (JalvitorSearchableInput)bindable;
            thisJalvitorSearchableInput.SetRightIconDescription();
        }

        /// <summary>
        /// A null id is ignored, so the icon keeps the AutomationId set in the XAML.
        /// </summary>
        private void SetRightIconDescription()
        {
            if (RightIconAutomationId == null) return;
            IconRight.AutomationId = RightIconAutomationId;
        }

        /// <summary>
        /// Mirrors SetRightIconDescription for the left icon. A null value leaves IconLeft's
        /// AutomationId as set in the XAML.
        /// </summary>
        private void SetLeftIconDescription()
        {
            if (LeftIconAutomationId == null) return;
            IconLeft.AutomationId = LeftIconAutomationId;
        }

        /// <summary>
        /// Empty or null descriptions are skipped. Every other call adds another hidden label as a
        /// child of this grid, and earlier labels stay in place. The accessible view is built from
        /// the whole grid, with the description used as both hint and description.
        /// </summary>
        private void SetInputFieldDescription()
        {
            if (string.IsNullOrEmpty(InputFieldDescription)) return;
            // The label is never shown. It exists only to carry the description text inside the
            // grid.
            var descriptionLabel = new Label()
            {
                Text = InputFieldDescription,
                FontFamily = "OpenSans-Regular.ttf",
                FontSize = 12,
                IsVisible = false
            };

            var itemLayout = this;
            // The label is added without row or column settings, so it sits at row 0, column 0.
            // Because it is invisible, it takes no layout space.
            itemLayout.Children.Add(descriptionLabel);

            ImportantForAccessibility properties = new ImportantForAccessibility();
            properties.AccessibilityMode = AccessibilityMode.Yes;
            properties.Hint = InputFieldDescription;
            properties.Description = InputFieldDescription;

            // The whole grid, including all description labels added so far, is handed to
            // ExportView together with the accessibility properties.
            ExportView exportView = new ExportView(itemLayout);
            exportView.CreateAccessibleView(properties);
        }

        /// <summary>
        /// Refreshes IconLeft's automation id from LeftIconAutomationId. The old and new values it
        /// receives are not used.
        /// </summary>
        private static void LeftIconDescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorSearchableInput thisJalvitorSearchableInput = (JalvitorSearchableInput)bindable;
            thisJalvitorSearchableInput.SetLeftIconDescription();
        }

        #endregion
    }
}
