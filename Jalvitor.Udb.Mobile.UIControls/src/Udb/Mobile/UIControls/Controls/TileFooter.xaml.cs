/*
 * Draws a tappable footer bar with an icon and text, styled by whether it is enabled. The
 * write-only properties forward text, automation ids, the command and its parameter to inner
 * views. `IsEnabledFooter` also recolours through `UpdateEnableStyle`. The constructor calls
 * `OnSizeAllocated` with the screen size, so widths are set before the first layout pass.
 * `OnEnableButtonChanged` subscribes to the inner footer's `IsEnabled` changes to recolour it
 * later.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class TileFooter : Grid
    {

        #region --- Bindables ---

        public string FooterText
        {
            set
            {

                lblFooterText.Text = value;

            }
        }

        public string FooterDescription
        {

            set
            {
                // The description is attached to this control itself, not to the inner footer.
                UIControls.Effects.SemanticEffect.SetDescription(this, value);
            }
        }

        public string FooterIconAutomationId
        {

            set
            {
                lblFooterIcon.AutomationId = value;
            }
        }

        public string FooterAutomationId
        {

            set
            {
                footer.AutomationId = value;
            }
        }

        public ICommand TapCommand
        {
            set
            {
                footer.TapCommand = value;

            }
        }

        public object TapCommandParameter
        {
            set
            {
                footer.CommandParameter = value;

            }
        }

        public string Icon
        {
            set
            {
                lblFooterIcon.Text = value;
            }
        }

        public bool IsEnabledFooter
        {
            set
            {
                footer.IsEnabled = value;
                // `IsEnabled` is set first because `UpdateEnableStyle` reads it.
                UpdateEnableStyle();
            }
        }


        #endregion


        #region --- Constructor ---

        public TileFooter()
        {
            InitializeComponent();

            var deviceOrientation = CommonKeys.IsLandScape ? DeviceOrientation.Landscape : DeviceOrientation.Portrait;

            // Sizes the parts from the full screen dimensions for the current orientation, before
            // any real layout has happened.
            OnSizeAllocated(CommonKeys.GetScreenDimensions(deviceOrientation).Width, CommonKeys.GetScreenDimensions(deviceOrientation).Height);
        }

        #endregion

        /// <summary>
        /// Enabled uses the primary footer label colour for background, border and icon. Disabled
        /// uses the secondary button colour for background and border and the disabled text colour
        /// for the icon.
        /// </summary>
        public void UpdateEnableStyle()
        {
            footer.BackgroundColor = footer.IsEnabled ? AppTheme.Instance.ControlActionFooterPrimaryButtonLabelTextColor : AppTheme.Instance.SecondaryButonTextColor;
            footer.BorderColor = footer.IsEnabled ? AppTheme.Instance.ControlActionFooterPrimaryButtonLabelTextColor : AppTheme.Instance.SecondaryButonTextColor;
            lblFooterIcon.TextColor = footer.IsEnabled ? AppTheme.Instance.ControlActionFooterPrimaryButtonLabelTextColor : AppTheme.Instance.DisabledControlTextColor;
        }

        #region --- Events ---

        protected sealed override void OnSizeAllocated(double width, double height)
        {
            // A zero width or height skips everything, including the base call.
            if (width != 0 && height != 0)
            {
                base.OnSizeAllocated(width, height);

                // Footer takes 95% of the width: 400 gives 380, then 38 for the icon and 323 for
                // the text.
                footer.WidthRequest = (width - (width * 0.05));
                footer.HeightRequest = 50;

                lblFooterIcon.WidthRequest = footer.WidthRequest * 0.1;

                lblFooterText.WidthRequest = footer.WidthRequest * 0.85;

                FontSize(lblFooterIcon, 4.8, width, height);

            }
        }

        /// <summary>
        /// Adds another `PropertyChanged` handler on each callback. Unlike `UpdateEnableStyle`, it
        /// leaves `BorderColor` unchanged.
        /// </summary>
        private static void OnEnableButtonChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is TileFooter footer)
            {
                footer.footer.PropertyChanged += delegate (object sender, System.ComponentModel.PropertyChangedEventArgs e)
                {
                    if (e.PropertyName == nameof(View.IsEnabled))
                    {
                        // The sender is the inner footer, the only object this handler is attached
                        // to.
                        bool isEnable = ((VisualElement)sender).IsEnabled;
                        footer.footer.BackgroundColor = isEnable == true ? AppTheme.Instance.ControlActionFooterPrimaryButtonLabelTextColor : AppTheme.Instance.SecondaryButonTextColor;
                        footer.lblFooterIcon.TextColor = isEnable ? AppTheme.Instance.ControlActionFooterPrimaryButtonLabelTextColor : AppTheme.Instance.DisabledControlTextColor;
                    }
                };
            }
        }

        #endregion

    }
}
