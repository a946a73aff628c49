/*
 * Shows a label and a radio icon, and moves the control between named visual states. The change
 * callbacks for SelectedItem, IsSelected, LabelText and IsEnabledControl each pick a state name
 * from the selection and the Grid's own IsEnabled flag. Apart from the label setter, the public
 * setters retint the icon through SetImage, which picks a light/dark colour pair from the
 * selection and enabled flags unless white-label mode is on. The IsSelected and IsEnabledControl
 * setters store their value with SetValue before calling SetImage, which reads stored values back.
 * The constructor must build the XAML before InitVisualStateManager, which writes to the label and
 * the icon.
 */
using System;
using System.Windows.Input;

using Xamarin.CommunityToolkit.Effects;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorRadioButton : Grid, IDisposable
    {
        /// <summary>
        /// Holds the view shown inside radio and is also the value compared against SelectedItem to
        /// decide whether this button is checked.
        /// </summary>
        public static readonly BindableProperty ItemProperty
            = BindableProperty.Create(propertyName: nameof(Item),
                                      returnType: typeof(object),
                                      declaringType: typeof(JalvitorRadioButton));

        /// <summary>
        /// Each change compares the new value with this button's Item, so only a button whose Item
        /// matches goes to a checked state.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty
            = BindableProperty.Create(propertyName: nameof(SelectedItem),
                                      returnType: typeof(object),
                                      declaringType: typeof(JalvitorRadioButton),
                                      propertyChanged: SelectedItemPropertyChanged);

        public static readonly BindableProperty LabelTextProperty
            = BindableProperty.Create(propertyName: nameof(LabelText),
                                      returnType: typeof(string),
                                      declaringType: typeof(JalvitorRadioButton),
                                      propertyChanged: LabelTextPropertyChanged);

        /// <summary>
        /// Its change callback picks a visual state, while the setter separately retints the icon.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty
            = BindableProperty.Create(propertyName: nameof(IsSelected),
                                      returnType: typeof(bool),
                                      declaringType: typeof(JalvitorRadioButton),
                                      defaultValue: false,
                                      propertyChanged: IsSelectedItemPropertyChanged);

        /// <summary>
        /// Defaults to true; the state callbacks read the Grid's own IsEnabled instead of this
        /// value, which only feeds the icon tint and the "normal"/"disabled" switch.
        /// </summary>
        public static readonly BindableProperty IsEnabledControlProperty
            = BindableProperty.Create(propertyName: nameof(IsEnabledControl),
                                      returnType: typeof(bool),
                                      declaringType: typeof(JalvitorRadioButton),
                                      defaultValue: true,
                                      propertyChanged: IsEnabledItemPropertyChanged);

        /// <summary>
        /// Has no change callback, so white-label mode takes effect only through its setter and the
        /// early return in SetImage.
        /// </summary>
        public static readonly BindableProperty IsWhiteLabelProperty
            = BindableProperty.Create(propertyName: nameof(IsWhiteLabel),
                                      returnType: typeof(bool),
                                      declaringType: typeof(JalvitorRadioButton),
                                      defaultValue: false);

        public JalvitorRadioButton()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it writes to lab directly and to imgRadio
            // through the IsSelected setter.
            InitVisualStateManager();
        }

        /// <summary>
        /// Each assignment adds the value as a child view, so setting Item twice adds two children;
        /// a non-View value throws on the cast.
        /// </summary>
        public object Item { set { SetValue(ItemProperty, value); radio.Children.Add((View)value); } }

        public string LabelAutomationId { set { lab.AutomationId = value; } }
        public string IconAutomationId { set { imgRadio.AutomationId = value; } }
        public object SelectedItem { set { SetValue(SelectedItemProperty, value); } }
        /// <summary>
        /// The label text is written directly as well as stored, and the stored change refreshes
        /// the visual state.
        /// </summary>
        public string LabelText { set { lab.Text = value; SetValue(LabelTextProperty, value); } }
        public bool LeftSideLabel
        {
            set
            {
                // Rotating 180 degrees and flipping flow direction together move the label to the
                // other side while its text stays readable.
                lab.Rotation = value ? 0 : 180;
                lab.FlowDirection = value ? FlowDirection.LeftToRight : FlowDirection.RightToLeft;
                // Passes the stored IsSelected flag directly, without the Item/SelectedItem
                // comparison that the IsSelected setter makes.
                SetImage(this, (bool)GetValue(IsSelectedProperty), (bool)GetValue(IsEnabledControlProperty));
            }
        }
        /// <summary>
        /// Selection only shows as checked when Item also equals SelectedItem; otherwise the icon
        /// is drawn unselected.
        /// </summary>
        public bool IsSelected
        {
            set
            {
                // Stored first, so the change callback has already chosen a visual state before
                // the icon tint below is set.
                SetValue(IsSelectedProperty, value);
                if (value)
                {
                    // Example: IsSelected true with Item "A" and SelectedItem "B" goes to
                    // "checked" in the callback (when enabled and the value changed) yet tints the
                    // icon as unselected.
                    SetImage(this, Equals(GetValue(ItemProperty), GetValue(SelectedItemProperty)), (bool)GetValue(IsEnabledControlProperty));
                }
                else
                {
                    SetImage(this, false, (bool)GetValue(IsEnabledControlProperty));
                }
            }
        }

        /// <summary>
        /// The tint uses the new value at once; the visual state becomes "normal" or "disabled"
        /// through IsEnabledItemPropertyChanged.
        /// </summary>
        public bool IsEnabledControl { set { SetValue(IsEnabledControlProperty, value); SetImage(this, (bool)GetValue(IsSelectedProperty), value); } }
        /// <summary>
        /// Replaces the tap gesture's command directly instead of storing it as a bindable value.
        /// </summary>
        public ICommand OnSelectRadioCommand { set { tapGesture.Command = value; } }

        /// <summary>
        /// White-label mode hides the radio icon and centres the label; setting false does not undo
        /// these changes.
        /// </summary>
        public bool IsWhiteLabel
        {
            set
            {
                SetValue(IsWhiteLabelProperty, value);
                if (value)
                {
                    lab.BackgroundColor = AppColors.White_Barely;
                    lab.HorizontalTextAlignment = TextAlignment.Center;
                    // The implicit conversion makes this an absolute column width of one unit.
                    colLab.Width = 1;
                    lab.Padding = new Thickness(0, 0, 0, 0);
                    imgRadio.IsVisible = false;
                }
            }
        }

        #region "VisualStateManager":
        /// <summary>
        /// Android starts in the "disabled" state and other platforms in "normal"; both then get
        /// the same text colour.
        /// </summary>
        private void InitVisualStateManager()
        {
   
                // Both branches set the same text colour; only the starting state and the font
                // family name differ.
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                VisualStateManager.GoToState(this, "disabled");
                lab.FontFamily = "xamlFontFamilySemiBold";
                lab.TextColor = AppColors.Neutral_Granite;
            }
            else
            {
                VisualStateManager.GoToState(this, "normal");
                lab.FontFamily = "SemiBold";
                lab.TextColor = AppColors.Neutral_Granite;
            }

            // Goes through the setter so the icon tint is applied once at startup.
            IsSelected = false;
        }
        /// <summary>
        /// The name passes through unchanged, so callers must use the exact state names, including
        /// the casing in "unCheckedAndDisabled".
        /// </summary>
        private void GoToStateManager(string state)
        {
            VisualStateManager.GoToState(this, $"{state}");
        }
        #endregion

        /// <summary>
        /// Only suppresses finalization and forces a collection; it does not detach the tap command
        /// or remove child views.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            GC.Collect();
        }

        #region "Visual Behavior"
        /// <summary>
        /// Compares with Equals, so value-equal items count as selected and not only the same
        /// instance.
        /// </summary>
        private static void SelectedItemPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorRadioButton control))
                return;

            // The static Equals returns true when both sides are null, so a button with no Item
            // counts as selected when SelectedItem is cleared to null.
            var selectedItem = Equals(control.GetValue(ItemProperty), newValue);

            if (selectedItem)
            {
                // Reads the Grid's IsEnabled, not IsEnabledControl, to choose between the enabled
                // and disabled variants.
                if (!control.IsEnabled)
                {
                    control.GoToStateManager("checkedAndDisabled");
                }
                else
                {
                    control.GoToStateManager("checked");
                }

                // Returning here keeps the unchecked branches below from overriding the checked
                // state.
                return;
            }

            if (control.IsEnabled)
            {
                control.GoToStateManager("unchecked");
            }
            else
            {
                control.GoToStateManager("unCheckedAndDisabled");
            }
        }

        /// <summary>
        /// Chooses states the same way as SelectedItemPropertyChanged but from the flag alone, so
        /// whichever of the two properties changed last decides the state.
        /// </summary>
        private static void IsSelectedItemPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorRadioButton control))
                return;

            // Bindable callbacks run only when the stored value actually changes, so setting
            // IsSelected to its current value leaves the state alone while the setter still
            // retints.
            var selectedItem = (bool)newValue;

            if (selectedItem)
            {
                if (!control.IsEnabled)
                {
                    control.GoToStateManager("checkedAndDisabled");
                }
                else
                {
                    control.GoToStateManager("checked");
                }

                return;
            }

            if (control.IsEnabled)
            {
                control.GoToStateManager("unchecked");
            }
            else
            {
                control.GoToStateManager("unCheckedAndDisabled");
            }
        }

        private static void LabelTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorRadioButton control))
                return;

            // Example: enabled and selected gives "checked", disabled and unselected gives
            // "unCheckedAndDisabled", enabled and unselected gives "unchecked".
            if (control.IsEnabled && (bool)control.GetValue(IsSelectedProperty))
            {
                control.GoToStateManager("checked");
            }
            else if (!control.IsEnabled)
            {
                control.GoToStateManager((bool)control.GetValue(IsSelectedProperty) ? "checkedAndDisabled" : "unCheckedAndDisabled");
            }
            else
            {
                control.GoToStateManager("unchecked");
            }
        }

        /// <summary>
        /// The state chosen follows whether the control is now enabled or disabled.
        /// </summary>
        private static void IsEnabledItemPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorRadioButton control))
                return;

            // Moves to "normal" or "disabled" rather than to a checked or unchecked state,
            // whatever the current selection is.
            control.GoToStateManager((bool)newValue ? "normal" : "disabled");
        }

        /// <summary>
        /// Does nothing in white-label mode, where the icon is hidden.
        /// </summary>
        private static void SetImage(JalvitorRadioButton radio, bool isSelected, bool isEnabled)
        {
            // Every path below assigns this before use.
            AppThemeColor resource;

            if ((bool)radio.GetValue(IsWhiteLabelProperty))
                return;

            if (isSelected)
            {
                // An enabled selected icon gets a light/dark pair; the other cases use the
                // predefined theme colours from AppColors.
                resource = isEnabled ? new AppThemeColor
                {
                    Light = AppColors.Blue_Premy,
                    Dark = AppColors.Blue_Primary_40
                }
                               : AppColors.Blue_Alpha;
            }
            else
            {
                // An enabled unselected icon uses BlueAlpha, a different member from the
                // Blue_Alpha used for disabled selected icons.
                resource = isEnabled ? AppColors.BlueAlpha
                    : AppColors.NeutralGranitePrimary;
            }

            // Giving the tint effect both theme colours lets the icon follow light and dark mode
            // without further calls.
            radio.imgRadio.SetAppThemeColor(IconTintColorEffect.TintColorProperty,
                                            resource.Light,
                                            resource.Dark);
        }

        #endregion
    }
}
