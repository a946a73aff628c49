/*
 * Extends EntryExtended with a set of bindable configuration properties. Most of them are
 * write-only and none has a change callback. The constructor takes the text colour from the
 * application's shared resources. OnInputFieldCompleted is the hook the container controls attach
 * to their own InputField.Completed event when this entry is their NextView. Completing the
 * previous field then moves focus here.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.UIControls.Extensions;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.UIControls.Models;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.CommunityToolkit.Behaviors;
using ReturnType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ReturnType;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// This is an Entry that declares configuration properties only. Nothing in this class reads
    /// their values.
    /// </summary>
    public sealed partial class JalvitorValidatableEntry : EntryExtended
    {
        #region Public Propperties

        /// <summary>
        /// HighlightOnFocus is one of the few properties here with a public getter, so other code
        /// can read it back.
        /// </summary>
        public static readonly BindableProperty HighlightOnFocusProperty = BindableProperty.Create(nameof(HighlightOnFocus), typeof(bool), typeof(JalvitorValidatableEntry), false);

        public static readonly BindableProperty CapitalizeFirstLetterProperty = BindableProperty.Create(nameof(CapitalizeFirstLetter), typeof(bool), typeof(JalvitorValidatableEntry), false);

        /// <summary>
        /// ReturnType is the application's own enumeration, aliased above, and not Xamarin.Forms'
        /// ReturnType.
        /// </summary>
        public static readonly BindableProperty ReturnTypeProperty = BindableProperty.Create(nameof(ReturnType), typeof(ReturnType), typeof(JalvitorValidatableEntry), default(ReturnType));

        /// <summary>
        /// Unlike NextView on the container controls, this property has no callback. Setting it
        /// wires no Completed handler.
        /// </summary>
        public static readonly BindableProperty NextViewProperty = BindableProperty.Create(nameof(NextView), typeof(VisualElement), typeof(JalvitorValidatableEntry), null, BindingMode.TwoWay);

        /// <summary>
        /// OneWayToSource means the value set here is pushed out to the binding source and is not
        /// read back from it.
        /// </summary>
        public static readonly BindableProperty PreviousViewProperty = BindableProperty.Create(nameof(PreviousView), typeof(VisualElement), typeof(JalvitorValidatableEntry), null, BindingMode.OneWayToSource);

        /// <summary>
        /// KeyboardType is a separate property of this class and does not set Entry.Keyboard.
        /// </summary>
        public static readonly BindableProperty KeyboardTypeProperty = BindableProperty.Create(nameof(KeyboardType), typeof(KeyboardType), typeof(JalvitorValidatableEntry), defaultValue: KeyboardType.Default);
        
        /// <summary>
        /// ShowKeyboardOnFocus defaults to true. Most other flags in this class default to false.
        /// </summary>
        public static readonly BindableProperty ShowKeyboardOnFocusProperty = BindableProperty.Create(nameof(ShowKeyboardOnFocus), typeof(bool), typeof(JalvitorValidatableEntry), true);
        
        public static readonly BindableProperty PreventKeyboardSuggestionsProperty = BindableProperty.Create(nameof(PreventKeyboardSuggestions), typeof(bool), typeof(JalvitorValidatableEntry), false);
        
        /// <summary>
        /// Defaults to MaskType.Default. Nothing in this class applies a mask to the text.
        /// </summary>
        public static readonly BindableProperty MaskTypeProperty = BindableProperty.Create(nameof(MaskType), typeof(MaskType), typeof(JalvitorValidatableEntry), defaultValue: MaskType.Default);
        
        /// <summary>
        /// The default is 2 decimal places.
        /// </summary>
        public static readonly BindableProperty DecimalPlacesProperty = BindableProperty.Create(nameof(DecimalPlaces), typeof(int), typeof(JalvitorValidatableEntry), defaultValue: 2);

        public static readonly BindableProperty HideCapsLockIconProperty = BindableProperty.Create(nameof(HideCapsLockIcon), typeof(bool), typeof(JalvitorValidatableEntry), defaultValue: false);

        /// <summary>
        /// Paste is allowed unless this is set to false.
        /// </summary>
        public static readonly BindableProperty AllowPasteProperty = BindableProperty.Create(nameof(AllowPaste), typeof(bool), typeof(JalvitorValidatableEntry), true);

        public bool HighlightOnFocus
        {
            get => (bool)GetValue(HighlightOnFocusProperty);
            set => SetValue(HighlightOnFocusProperty, value);
        }

        public bool CapitalizeFirstLetter
        {
            set => SetValue(CapitalizeFirstLetterProperty, value);
        }

        /// <summary>
        /// The property's type is the aliased application enumeration declared in the usings above.
        /// </summary>
        public ReturnType ReturnType
        {
            set => SetValue(ReturnTypeProperty, value);
        }

        /// <summary>
        /// Has both accessors, so bound code can read the next element back.
        /// </summary>
        public VisualElement NextView
        {
            get => (VisualElement)GetValue(NextViewProperty);
            set => SetValue(NextViewProperty, value);
        }

        public VisualElement PreviousView
        {
            get => (VisualElement)GetValue(PreviousViewProperty);
            set => SetValue(PreviousViewProperty, value);
        }

        public KeyboardType KeyboardType
        {
            set => SetValue(KeyboardTypeProperty, value);
        }

        public bool ShowKeyboardOnFocus
        {
            set => SetValue(ShowKeyboardOnFocusProperty, value);
        }

        public bool PreventKeyboardSuggestions
        {
            set => SetValue(PreventKeyboardSuggestionsProperty, value);
        }

        public MaskType MaskType
        {
            set => SetValue(MaskTypeProperty, value);
        }

        public int DecimalPlaces
        {
            set => SetValue(DecimalPlacesProperty, value);
        }

        public bool HideCapsLockIcon
        {
            set => SetValue(HideCapsLockIconProperty, value);
        }

        public bool AllowPaste
        {
            set => SetValue(AllowPasteProperty, value);
        }
        #endregion

        #region Contructor

        /// <summary>
        /// Because TextColor is set in the constructor, any later TextColor from XAML or a style
        /// setter replaces this resource value.
        /// </summary>
        public JalvitorValidatableEntry()
        {
            // Application.Current must exist and its resources must contain "TextColor", or
            // construction throws. The value must be a Color for the cast to succeed.
            TextColor = (Color)Application.Current.Resources["TextColor"];
        }

        #endregion

    
        /// <summary>The view before this one is done: this entry takes the focus.</summary>
        public void OnInputFieldCompleted(object sender, System.EventArgs e) => Focus();
    }
}
