/*
 * Popup page that shows a tooltip bubble for a target view. Its write-only properties push text,
 * fonts, colours and automation ids straight into the XAML elements. Display goes through
 * DisplayPopup in one of two ways. OnAppearing calls it on a pool thread with point (0, 0).
 * ShowToolTIP calls it after popping this page if the page is already in the modal stack and then
 * waiting 100 ms. CloseAllPopup and GetParentView both walk Navigation.ModalStack: the first pops
 * popups, and the second picks a target from a JalvitorAlertPage.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Helpers.Accessibility;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Syncfusion.XForms.ProgressBar;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;


namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tooltip
{
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public sealed partial class ToolTipPage : PopupPage
    {
        public Xamarin.Forms.Frame FrameContainer { set { frame.Content = value; } }
        public Xamarin.Forms.Label TextLabel { set { textLabelContainer.BindingContext = value; } }
        public Xamarin.Forms.Label ButtonLabel { set { buttonLabelContainer.BindingContext = value; } }
        /// <summary>
        /// Both events start with an empty handler, so raising them needs no null check.
        /// </summary>
        public event EventHandler DidDismiss = delegate { };
        public event EventHandler DidLoaded = delegate { };

        /// <summary>
        /// Subtracts 32 from the given screen width: a width of 375 gives a request of 343.
        /// </summary>
        public double WidthScreen { set { created.WidthRequest = value - 32; } }

        public string Text { set { XamarinTextLabel.Text = value; } }
        public string ButtonText { set { XamarinButtonLabel.Text = value; } }
        public string Font
        {
            set
            {
                XamarinTextLabel.FontFamily = value;
                XamarinButtonLabel.FontFamily = value;
            }
        }
        public Color TextColor { set { XamarinTextLabel.TextColor = value; } }
        public Color ButtonTextColor { set { XamarinButtonLabel.TextColor = value; } }
        public Color BubbleColor { set { frame.BackgroundColor = value; } }
        public string TextAutomationId
        {
            set
            {
                SetAutomationId.SetValue(XamarinTextLabel, value);
            }
        }

        public string ButtonAutomationId
        {
            set
            {
                SetAutomationId.SetValue(XamarinButtonLabel, value);
            }
        }

        /// <summary>
        /// The button label is shown only while a screen reader runs and is hidden otherwise.
        /// </summary>
        public bool IsScreenReaderRunning
        {
            set
            {
                if (value)
                {
                    XamarinButtonLabel.IsVisible = true;
                }
                else
                {
                    XamarinButtonLabel.IsVisible = false;
                }
            }
        }

        private IAccessibilityHandler _accessibilityHandler;
        private View _view = null;
        private View _viewToDisplayTooltip = null;

        public ToolTipPage(View parent, View view)
        {
            _view = view;
            _viewToDisplayTooltip = parent;
            InitializeComponent();
            // NOTE: https://github.com/rotorgames/Rg.Plugins.Popup/issues/283

            //background as custom popup page
            if (!(App.Instance.NavigationManager.CurrentPage is BasePopupPage))
            {
                // Uses the same dimmed backdrop as the toast, with opacity 0.2 and the 27, 25, 37
                // colour at alpha 0.33, and skips it when the current page is already a
                // BasePopupPage.
                var backgroundColor = new Color(27 / 255.0, 25 / 255.0, 37 / 255.0, .33);
                this.BackgroundColor = Color.FromRgb(27, 25, 37);
                this.Opacity = 0.2;
                this.BackgroundColor = backgroundColor;
            }

            _accessibilityHandler = DependencyService.Get<IAccessibilityHandler>();
        }

        public async void ShowToolTIP(Point point, View viewToDisplayTooltip, bool animated)
        {
            // When the page is reused for a new target, it records the new view and pops the top
            // popup without animation, ignoring any failure; the 100 ms delay runs in both cases
            // before DisplayPopup.
            if (Navigation.ModalStack.Contains(this))
            {
                _view = viewToDisplayTooltip;
                try
                {
                    await Navigation.PopPopupAsync(false);
                }
                catch { }
            }
            await Task.Delay(100);

            await DisplayPopup(point, viewToDisplayTooltip);
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();
            // Runs only when no tooltip is already displaying. The task is not awaited, so
            // OnAppearing returns at once and DisplayPopup runs on a pool thread against
            // _viewToDisplayTooltip.
            if (!_isToolTotipDisplaying)
            {
                _ = Task.Run(async () =>
                {
                    var point = new Point(0, 0);
                    await DisplayPopup(point, _viewToDisplayTooltip);
                });
            }
        }

        protected sealed override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }

        private void CloseAllPopup()
        {
            // Calls PopPopupAsync once for each page listed in ModalStack and awaits none of them.
            foreach (var popup in Navigation.ModalStack)
            {
                Navigation.PopPopupAsync();
            }
        }

        /// <summary>
        /// Uses the first JalvitorAlertPage found in the modal stack and takes its outer background
        /// as the view to display against.
        /// </summary>
        private void GetParentView()
        {
            foreach (var popup in Navigation.ModalStack)
            {
                // If no JalvitorAlertPage is present, _viewToDisplayTooltip keeps its current
                // value.
                if (popup is JalvitorAlertPage)
                {
                    _viewToDisplayTooltip = (popup as JalvitorAlertPage).outBackground;
                    break;
                }
            }
        }

        /// <summary>
        /// Tap handler that closes every popup through CloseAllPopup.
        /// </summary>
        private void OnCloseAllPopupTapped(object s, EventArgs e)
        {
            CloseAllPopup();
        }
    }
}
