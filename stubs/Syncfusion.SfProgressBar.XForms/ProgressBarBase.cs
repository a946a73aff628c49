// Stand-in for Syncfusion.XForms.ProgressBar (Syncfusion.SfProgressBar.XForms, not served here): the progress
// range and value the app's progress bars use; Value is kept within Minimum..Maximum.
using System;
using Xamarin.Forms;

namespace Syncfusion.XForms.ProgressBar
{
    public abstract class ProgressBarBase : ContentView
    {
        public static readonly BindableProperty MinimumProperty =
            BindableProperty.Create(nameof(Minimum), typeof(double), typeof(ProgressBarBase), 0d,
                propertyChanged: (b, o, n) => ((ProgressBarBase)b).CoerceValue());

        public static readonly BindableProperty MaximumProperty =
            BindableProperty.Create(nameof(Maximum), typeof(double), typeof(ProgressBarBase), 100d,
                propertyChanged: (b, o, n) => ((ProgressBarBase)b).CoerceValue());

        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(double), typeof(ProgressBarBase), 0d,
                coerceValue: (b, v) => ((ProgressBarBase)b).Clamp((double)v),
                propertyChanged: (b, o, n) => ((ProgressBarBase)b).ValueChanged?.Invoke(b, EventArgs.Empty));

        /// <summary>
        /// Only stored here; nothing animates or draws, whereas Syncfusion's progress bars play an
        /// indeterminate animation while it is true.
        /// </summary>
        public static readonly BindableProperty IsIndeterminateProperty =
            BindableProperty.Create(nameof(IsIndeterminate), typeof(bool), typeof(ProgressBarBase), false);

        /// <summary>True while the bar shows work of unknown length instead of Value.</summary>
        public bool IsIndeterminate
        {
            get => (bool)GetValue(IsIndeterminateProperty);
            set => SetValue(IsIndeterminateProperty, value);
        }

        public double Minimum
        {
            get => (double)GetValue(MinimumProperty);
            set => SetValue(MinimumProperty, value);
        }

        public double Maximum
        {
            get => (double)GetValue(MaximumProperty);
            set => SetValue(MaximumProperty, value);
        }

        public double Value
        {
            get => (double)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        /// <summary>Share of the range reached, 0 to 1.</summary>
        public double Progress => Maximum > Minimum ? (Value - Minimum) / (Maximum - Minimum) : 0;

        public event EventHandler ValueChanged;

        private double Clamp(double value) => Math.Max(Minimum, Math.Min(Maximum, value));

        private void CoerceValue() => CoerceValue(ValueProperty);
    }
}
