/*
 * A tile button with an icon and a label. A tap fades the tile and shrinks it to 90%, then runs
 * the command held by ButtomAction, which FrequentButtonCommand sets. The animation is reset only
 * when that command throws. Most setters forward straight to named child elements. EnableButton
 * attaches or removes a tap command on TapAction that goes through the same tap handler. Size
 * changes keep the requested width at 90.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FrequentActionButton : Grid
    {
        public string ButtonLabelAutomationId
        {
            set
            {
                LabelButtonText.AutomationId = value;
            }
        }
        public string ButtonLabel
        {
            set
            {
                // The label text also becomes the automation id when none is set yet,
                // so set ButtonAutomationId before ButtonLabel.
                if (string.IsNullOrEmpty(ButtomAction.AutomationId))
                    ButtomAction.AutomationId = value;
                LabelButtonText.Text = value;
            }
        }

        /// <summary>
        /// Takes effect only while ButtomAction has no automation id. The first non-empty value
        /// from this setter or from ButtonLabel wins, and later ones are ignored.
        /// </summary>
        public string ButtonAutomationId
        {
            set
            {
                if (string.IsNullOrEmpty(ButtomAction.AutomationId))
                    ButtomAction.AutomationId = value;
            }
        }

        public string IconSource
        {
            set
            {
                // The border and gradient images always share one source.
                ImageBorderIcon.Source = ImageGradientIcon.Source = value;
            }
        }
        public Color IconColor
        {
            set
            {
                ImageGradientIcon.Color = value;
            }
        }
        public Color ColorLabelAccountSettings
        {
            set
            {
                LabelButtonText.TextColor = value;
            }
        }

        public Color ColorBorderIconAccountSettings
        {
            set
            {
                BorderIconAccountSettings.Color = value;
            }
        }
        public bool EnableButton
        {
            set
            {
                // true creates a new command that calls the tap handler with null sender and args;
                // false removes it, so taps on TapAction do nothing.
                TapAction.Command = value == true ? new Command(() => TapGestureRecognizer_Tapped(null, null)) : null;

            }

        }
        public bool IsWhiteLabel
        {
            set
            {
                // Swaps the gradient icon for the white one. ImageBorderIcon is not touched.
                ImageGradientIcon.IsVisible = !value;
                ImageWhiteIcon.IsVisible = value;
            }
        }
        #region Input Propeties

        public ICommand FrequentButtonCommand
        {
            set
            {
                ButtomAction.Command = value;

            }
        }
        #endregion

        public FrequentActionButton()
        {
            this.InitializeComponent();
        }

        #region "Method internal Button"
        private static void ButtonLabelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // InternalButtonLabel is filled only while the old value is null or blank, so the
            // first non-blank label sticks and later changes do not update it.
            if (string.IsNullOrWhiteSpace((string)oldValue))
                ((FrequentActionButton)bindable).InternalButtonLabel.Text = (string)newValue;
        }

        #endregion
        private async void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The fade and scale are awaited (100 ms each) before the command runs. The command
            // runs only if CanExecute passes.
            await ToggleAnimationButton();
            try
            {
                if (ButtomAction.Command != null && ButtomAction.Command.CanExecute(ButtomAction.CommandParameter))
                    ButtomAction.Command.Execute(ButtomAction.CommandParameter);
            }
            catch (Exception)
            {
                // Reached only when the command throws. A successful command leaves the grid faded
                // and at 90% scale.
                await ResetAnimationButton();
            }
        }

        /// <summary>
        /// Same sequence as TapGestureRecognizer_Tapped, for a second handler.
        /// </summary>
        private async void TapGestureRecognizer_Tapped_1(object sender, EventArgs e)
        {
            await ToggleAnimationButton();
            try
            {
                if (ButtomAction.Command != null && ButtomAction.Command.CanExecute(ButtomAction.CommandParameter))
                    ButtomAction.Command.Execute(ButtomAction.CommandParameter);
            }
            catch (Exception)
            {
                await ResetAnimationButton();
            }

        }

        private static void OnEnableButtonChanged(BindableObject bindable, object oldValue, object newValue)
        {
            FrequentActionButton _FrequentActionButton = (FrequentActionButton)bindable;
            _FrequentActionButton.EnableButton = (bool)newValue;
        }

        private static void IsWhiteLabelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            FrequentActionButton _FrequentActionButton = (FrequentActionButton)bindable;
            _FrequentActionButton.IsWhiteLabel = (bool)newValue;
        }

        void Grid_SizeChanged(object sender, System.EventArgs e)
        {
            // Every path ends with WidthRequest at 90, whatever the current width.
            this.WidthRequest = 90;
            var screenWidth = this.Width;
            if (screenWidth > 90)
                this.WidthRequest = 90;
        }

        private async Task ToggleAnimationButton()
        {
            // The target opacity is parsed from a localized string with the current culture. A
            // non-numeric string throws here, before the tap handlers' try block.
            await gridButtons.FadeTo(Convert.ToDouble(HelperMethods.GetLocalizedString("FrequentActionButton.ToggleAnimationButton.toggle")), 100);
            await gridButtons.ScaleTo(0.90, 100);
        }

        private Task ResetAnimationButton()
        {
            // The pool thread only posts the animation to the main thread. The returned task
            // completes once posting is done, not when the animation ends.
            return Task.Run(() =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await gridButtons.FadeTo(1, 250);
                    await gridButtons.ScaleTo(1, 200);
                });
            }
            );
        }
    }
}
