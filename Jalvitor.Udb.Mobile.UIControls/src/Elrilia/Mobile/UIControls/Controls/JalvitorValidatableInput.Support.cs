using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// The input family the face and touch ID settings are declared on.
    /// </summary>
    public abstract class JalvitorInput : Grid
    {
    }

    public partial class JalvitorValidatableInput
    {
        /// <summary>
        /// The password rules' list shows only while the field has the focus.
        /// </summary>
        private void HidePasswordValidation()
        {
            if (!InputField.IsFocused)
                PasswordValidationLayout.IsVisible = false;
        }
    }

    /// <summary>The input's colours.</summary>
    public static class Colors
    {
        public static readonly Color BrandGreen = Color.FromHex("#2E7D32");
        public static readonly Color BrandRed = Color.Red;
        public static readonly Color EntryBackground = Color.White;
        public static readonly Color Gainsboro = Color.Gainsboro;
    }

    /// <summary>The glyphs of the input's icons (the icon font's names).</summary>
    public static class IconoirConstants
    {
        public const string Check = "check";
        public const string Close = "xmark";
        public const string ShowPassword = "eye";
        public const string HidePassword = "eye-closed";
    }

    /// <summary>Where the floating label goes: up and smaller over a filled or focused field.</summary>
    public static class FloatingLabelConst
    {
        public const double FloatingPosition = -18;
        public const double TopScale = 0.8;
        public const double DownScale = 1;
    }

    /// <summary>
    /// The input container's drop shadow, set while the field has the focus.
    /// </summary>
    public static class DropShadowValue
    {
        public static void SetApply(VisualElement view, bool apply)
        {
            if (view is Frame frame)
                frame.HasShadow = apply;
            else
                view.Opacity = apply ? 0.95 : 1;
        }
    }

    /// <summary>The keyboard's next-field button (an iOS effect; the stand-in host draws none).</summary>
    public sealed class NextViewEffect : RoutingEffect
    {
        public NextViewEffect() : base("Jalvitor.NextViewEffect") { }

        public VisualElement NextView { get; set; }
    }

    /// <summary>The keyboard's previous-field button (an iOS effect; the stand-in host draws none).</summary>
    public sealed class PreviousViewEffect : RoutingEffect
    {
        public PreviousViewEffect() : base("Jalvitor.PreviousViewEffect") { }

        public VisualElement PreviousView { get; set; }
    }

    /// <summary>The field's tooltip (an iOS effect; the stand-in host draws none).</summary>
    public sealed class ToolTipEffect : RoutingEffect
    {
        public ToolTipEffect() : base("Jalvitor.ToolTipEffect") { }

        public string ToolTipText { get; set; }

        public string ToolTipButtonText { get; set; }
    }

    /// <summary>
    /// The characters each kind of input takes, as whole-text patterns.
    /// </summary>
    public static class Regex
    {
        public const string AlphaOnlyPattern = @"^[a-zA-Z ]*$";
        public const string NumbersOnlyPattern = @"^[0-9]*$";
        public const string AlphaNumberPattern = @"^[a-zA-Z0-9 ]*$";
        public const string DecimalPattern = @"^[0-9]*\.?[0-9]*$";
        public const string AlphaOnlyWithAccentsPattern = @"^[\p{L} ]*$";
        public const string AlphaNumberNoWhiteSpacesPattern = @"^[a-zA-Z0-9]*$";
        public const string TextWithNoSpecialCharactersPattern = @"^[\p{L}0-9 ]*$";
        public const string TextWithHyphenSingleQuotePattern = @"^[\p{L} '\-]*$";
        public const string IndividualAddressPattern = @"^[\p{L}0-9 #.,'\-/]*$";
        public const string DuelDisclosureEmailPhoneFormPattern = @"^[a-zA-Z0-9@.+_\-() ]*$";
    }

    /// <summary>
    /// What a screen reader says of a view's current state.
    /// </summary>
    public static class CurrentStateDescriptionExtensions
    {
        extension(VisualElement element)
        {
            public string CurrentStateDescription
            {
                get => AutomationProperties.GetHelpText(element);
                set => AutomationProperties.SetHelpText(element, value);
            }
        }
    }
}
