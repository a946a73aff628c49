using Jalvitor.Udb.Mobile.UIControls.Models;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The settings the platform renderer reads (clearing the text when editing starts, the field's
    /// name, the return key, stretching) and what the keyboard's toolbar buttons do to the field.
    /// </summary>
    public sealed partial class JalvitorValidatableEntry : ICustomKeyboardContent
    {
        public static readonly BindableProperty ClearOnFocusProperty = BindableProperty.Create(nameof(ClearOnFocus), typeof(bool), typeof(JalvitorValidatableEntry), false);
        public bool ClearOnFocus { get => (bool)GetValue(ClearOnFocusProperty); set => SetValue(ClearOnFocusProperty, value); }

        public static readonly BindableProperty NameProperty = BindableProperty.Create(nameof(Name), typeof(string), typeof(JalvitorValidatableEntry));
        public string Name { get => (string)GetValue(NameProperty); set => SetValue(NameProperty, value); }

        /// <summary>Next (the default) leaves the return key to the entry's own ReturnType.</summary>
        public static readonly BindableProperty CustomReturnTypeProperty = BindableProperty.Create(nameof(CustomReturnType), typeof(Xamarin.Forms.ReturnType), typeof(JalvitorValidatableEntry), Xamarin.Forms.ReturnType.Next);
        public Xamarin.Forms.ReturnType CustomReturnType { get => (Xamarin.Forms.ReturnType)GetValue(CustomReturnTypeProperty); set => SetValue(CustomReturnTypeProperty, value); }

        public static readonly BindableProperty RenderPercentageProperty = BindableProperty.Create(nameof(RenderPercentage), typeof(double?), typeof(JalvitorValidatableEntry));
        public double? RenderPercentage { get => (double?)GetValue(RenderPercentageProperty); set => SetValue(RenderPercentageProperty, value); }

        public void OnDone() => SendCompleted();

        /// <summary>The field's text takes the sign the keyboard's +/- gave the native field.</summary>
        public void OnPlusMinus()
        {
            var minus = Jalvitor.Udb.Mobile.Core.Constants.AppConstants.Minus;
            Text = Text?.StartsWith(minus) == true ? Text[minus.Length..] : minus + Text;
        }

        public void OnNextView() => NextView?.Focus();

        public void OnPreviousView() => PreviousView?.Focus();
    }
}
