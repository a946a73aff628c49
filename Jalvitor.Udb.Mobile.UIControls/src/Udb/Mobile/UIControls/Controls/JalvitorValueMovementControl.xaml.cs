/*
 * Shows a value movement inside a shimmer whose IsActive follows IsLoading: an amount and a
 * percentage through two number formatters, a text label, a callout badge and an optional tooltip.
 * Most properties forward straight to named XAML children, but PercentageValue and Type also keep
 * state in fields. Setting Type picks one of four update methods, each of which colours the
 * percentage and callout by the sign of the stored percentage and fills or clears the callout, and
 * UpdateText then rewrites the label. The callout and colours read the stored percentage at the
 * moment Type is set, so PercentageValue has to be set first for them to match.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Syncfusion.XForms.Shimmer;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Controls/ValueMovement/JalvitorValueMovementControl.xaml")]
    public partial class JalvitorValueMovementControl : SfShimmer
    {
        #region - Bindable properties -
        /// <summary>
        /// Percentage holds the last value set through PercentageValue; the colour choice and
        /// callout text are built from it.
        /// </summary>
        double Percentage;
        /// <summary>
        /// CurrentType remembers the last Type so that UpdateControl can replay the whole refresh.
        /// </summary>
        ValueMovementType CurrentType;
        public double AmountValue
        {
            set => NumberFormatter_Amount.Value = value;
        }

        /// <summary>
        /// The field and the formatter are both updated, but nothing is redrawn here; colours and
        /// callout text change only on the next Type assignment or UpdateControl call.
        /// </summary>
        public double PercentageValue
        {
            set
            {
                Percentage = value;
                NumberFormatter_Percentage.Value = value;
            }
        }

        public string TextValue
        {
            set => TvTextValue.Text = value;
        }

        /// <summary>
        /// With PercentageValue 5, Increase gives the callout "+5%" with the red set and the label
        /// "5%". Decrease with the same value gives "-5%" but still the red set, because the colour
        /// follows the sign of the percentage, not the type.
        /// </summary>
        public ValueMovementType Type
        {
            set
            {
                CurrentType = value;
                // The enum name written here is overwritten by each listed case, so only an
                // unlisted value keeps it.
                if (Callout is not null)
                {
                    Callout.IsVisible = value != ValueMovementType.None;
                    CalloutText.Text = value.ToString();
                }

                switch (value)
                {
                    case ValueMovementType.None:
                        UpdateToNone();
                        break;
                    case ValueMovementType.Equal:
                        UpdateToEqual();
                        break;
                    case ValueMovementType.Increase:
                        UpdateToIncrease();
                        break;
                    case ValueMovementType.Decrease:
                        UpdateToDecrease();
                        break;
                    default:
                        break;
                }
                // UpdateText runs for every value, unlisted ones included, and replaces any text
                // set earlier through TextValue.
                UpdateText();
            }
        }
        public Style TextStyle
        {
            set => TvTextValue.Style = value;
        }
        /// <summary>
        /// The callout shows only for a non-empty string; a later Type assignment replaces both
        /// this text and this visibility.
        /// </summary>
        public string IndicatorDescription
        {
            set
            {
                if (Callout is not null)
                {
                    Callout.IsVisible = !string.IsNullOrEmpty(value);
                }
                CalloutText.Text = value;
            }
        }
        public string IconIndicatorAutomationId { set => Callout.AutomationId = value; }
        public string TextLabelAutomationId { set => TvTextValue.AutomationId = value; }

        public bool IsEmptyStateActive { set => TvTextValue.IsVisible = !value; }

        public bool IsInAccessibleTree { set => AutomationProperties.SetIsInAccessibleTree(this, value); }

        public bool ShowTooltipIcon { set => Tooltip.HasTooltip = value; }

        public string TooltipText { set => Tooltip.Text = value; }

        public string TooltipTextStyle { set => Tooltip.Font = value; }

        public ImageSource TooltipIcon { set => Tooltip.Source = value; }

        public string TooltipAutomationId { set => Tooltip.AutomationId = value; }

        public string TooltipTextAutomationId { set => Tooltip.TextAutomationId = value; }

        public string TooltipButtonAutomationId { set => Tooltip.ButtonAutomationId = value; }

        public string TooltipDescription { set => Tooltip.Description = value; }

        public string TooltipButton { set => Tooltip.ButtonText = value; }

        public bool IsDecimalsVisible { set => NumberFormatter_Percentage.ShowDecimals = value; }

        public bool IsEqualIconVisible { set => IVEqualImage.IsVisible = value; }

        /// <summary>
        /// IsWithNumberFormat and IsVisibleAmount write the same flag, so whichever is set last
        /// decides whether the amount shows.
        /// </summary>
        public bool IsWithNumberFormat { set => NumberFormatter_Amount.IsVisible = value; }

        public bool IsWithSpace1 { set => Space1.IsVisible = value; }

        public bool IsWithSpace2 { set => Space2.IsVisible = value; }

        public bool IsVisibleDescription { set => CalloutText.IsVisible = value; }

        public bool IsVisiblePercentage { set => NumberFormatter_Percentage.IsVisible = value; }

        public bool IsVisibleAmount{ set => NumberFormatter_Amount.IsVisible = value; }

        public bool IsLoading { set => IsActive = value; }

        #endregion
        public JalvitorValueMovementControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Re-applying the stored type reruns the matching update method, the colours and the label
        /// text against the current percentage.
        /// </summary>
        private void UpdateControl()
        {
            Type = CurrentType;
        }
        #region - Methods for bindable properties and their methods -
        /// <summary>
        /// These static callbacks have the BindableProperty change-callback shape: each casts
        /// bindable to this control and forwards newValue, and an unboxing cast such as
        /// (double)newValue throws InvalidCastException unless the boxed value is exactly that
        /// type.
        /// </summary>
        static void PercentagePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((JalvitorValueMovementControl)bindable).NumberFormatter_Percentage.Value = (double)newValue;
        }
        static void TextValuePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((JalvitorValueMovementControl)bindable).TvTextValue.Text = ((string)newValue);
        }
        static void AmountPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((JalvitorValueMovementControl)bindable).NumberFormatter_Amount.Value = (double)newValue;

        }
        /// <summary>
        /// Unlike the others, this goes through the Type setter, so a change runs the full refresh.
        /// </summary>
        static void OnTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((JalvitorValueMovementControl)bindable).Type = (ValueMovementType)newValue;
        }

        static void IsEmptyStateActivePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((JalvitorValueMovementControl)bindable).TvTextValue.IsVisible = !(bool)newValue;
        }
        /// <summary>
        /// Interpolation formats the formatter's value in the current culture, so 12.5 becomes
        /// "12.5%" (with the culture's decimal separator).
        /// </summary>
        public virtual void UpdateText()
        {
            TvTextValue.Text = $"{NumberFormatter_Percentage.Value}%";
        }
        /// <summary>
        /// Equal and None act alike: colour by sign, hide the equal image and the callout, and
        /// clear the callout text, so Type Equal also hides an equal icon shown through
        /// IsEqualIconVisible.
        /// </summary>
        public virtual void UpdateToEqual()
        {
            UpdateColors();
            IVEqualImage.IsVisible = false;
            Callout.IsVisible = false;
            CalloutText.Text = string.Empty;

        }
        /// <summary>
        /// Increase and Decrease always show the callout and put a fixed sign in front of the
        /// stored percentage, whatever that percentage's own sign.
        /// </summary>
        public virtual void UpdateToIncrease()
        {
            UpdateColors();
            Callout.IsVisible = true;
            CalloutText.Text = $"+{Percentage}%";
        }
        public virtual void UpdateToDecrease()
        {
            UpdateColors();
            Callout.IsVisible = true;
            CalloutText.Text = $"-{Percentage}%";
        }
        public virtual void UpdateToNone()
        {
            UpdateColors();
            IVEqualImage.IsVisible = false;
            Callout.IsVisible = false;
            CalloutText.Text = string.Empty;
        }
        /// <summary>
        /// A positive Percentage gives the red set and zero or a negative value gives the green
        /// set.
        /// </summary>
        private void UpdateColors()
        {
            if (Percentage > 0)
            {
                UpdateBadColors();
            }
            else
            {
                UpdateGoodColors();
            }
        }
        private void UpdateBadColors()
        {
            NumberFormatter_Percentage.Foreground = new SolidColorBrush(Color.FromHex("#C8253F"));
            CalloutText.TextColor = Color.Black;
            Callout.BackgroundColor = Color.FromHex("#FED0D0");
        }
        private void UpdateGoodColors()
        {
            NumberFormatter_Percentage.Foreground = new SolidColorBrush(Color.FromHex("#608F60"));
            CalloutText.TextColor = Color.White;
            Callout.BackgroundColor = Color.FromHex("#1D7C1D");
        }
        #endregion
    }
}
