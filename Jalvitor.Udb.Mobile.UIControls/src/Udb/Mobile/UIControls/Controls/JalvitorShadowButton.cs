using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// A button drawn with a shadow and, when it has one, a background gradient (its iOS renderer,
    /// JalvitorShadowButtonRenderer): the renderer reports its presses and lets go through HandleOnClick.
    /// </summary>
    public sealed class JalvitorShadowButton : Button
    {
        public static readonly BindableProperty IsPressedProperty = BindableProperty.Create(nameof(IsPressed), typeof(bool), typeof(JalvitorShadowButton), false);
        public static readonly BindableProperty ShadowBlurProperty = BindableProperty.Create(nameof(ShadowBlur), typeof(float), typeof(JalvitorShadowButton), 0f);
        public static readonly BindableProperty ShadowColorProperty = BindableProperty.Create(nameof(ShadowColor), typeof(Color), typeof(JalvitorShadowButton), Color.Transparent);
        public static readonly BindableProperty ShadowOffsetProperty = BindableProperty.Create(nameof(ShadowOffset), typeof(Size), typeof(JalvitorShadowButton), Size.Zero);
        public static readonly BindableProperty ShadowOpacityProperty = BindableProperty.Create(nameof(ShadowOpacity), typeof(float), typeof(JalvitorShadowButton), 0f);
        public static readonly BindableProperty BackgroundGradientProperty = BindableProperty.Create(nameof(BackgroundGradient), typeof(Gradient), typeof(JalvitorShadowButton), null);

        public bool IsPressed
        {
            get => (bool)GetValue(IsPressedProperty);
            set
            {
                SetValue(IsPressedProperty, value);
                VisualStateManager.GoToState(this, value ? "Pressed" : VisualStateManager.CommonStates.Normal);
            }
        }

        public float ShadowBlur { get => (float)GetValue(ShadowBlurProperty); set => SetValue(ShadowBlurProperty, value); }
        public Color ShadowColor { get => (Color)GetValue(ShadowColorProperty); set => SetValue(ShadowColorProperty, value); }
        public Size ShadowOffset { get => (Size)GetValue(ShadowOffsetProperty); set => SetValue(ShadowOffsetProperty, value); }
        public float ShadowOpacity { get => (float)GetValue(ShadowOpacityProperty); set => SetValue(ShadowOpacityProperty, value); }
        public Gradient BackgroundGradient { get => (Gradient)GetValue(BackgroundGradientProperty); set => SetValue(BackgroundGradientProperty, value); }

        /// <summary>Whether the native button already runs the command itself (its renderer tells).</summary>
        public Func<bool> ExtraFunctionToSpecifyCommand { get; set; }

        /// <summary>
        /// The button let go: over it, its command runs (unless the native button runs it itself); dragged
        /// off it first, nothing runs.
        /// </summary>
        public void HandleOnClick(object sender, EventArgs e = null, bool draggedOutside = false)
        {
            if (draggedOutside || ExtraFunctionToSpecifyCommand?.Invoke() == true)
                return;
            if (Command?.CanExecute(CommandParameter) == true)
                Command.Execute(CommandParameter);
        }
    }
}
