/*
 * Displays a status word as a colored chip. Setting Status stores the string in the bindable
 * property and then picks the chip's background and text colors from application resources by
 * matching the lowercased value against fixed word groups. Separately, every property change hides
 * the stack whenever the label's text is blank. Colors change only when the CLR Status setter
 * runs; a value placed on StatusTextProperty directly or through a binding does not call
 * SetStatus.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.StatusIndicator
{
    public sealed partial class StatusIndicatorChip : Grid
    {
        #region Bindable Properties
        /// <summary>
        /// Registered under the name Status with no default value, so GetValue returns null until a
        /// value is set.
        /// </summary>
        public static readonly BindableProperty StatusTextProperty =
            BindableProperty.Create(nameof(Status), typeof(string), typeof(StatusIndicatorChip));
        #endregion

        #region Properties
        public string Status
        {
            get => (string)GetValue(StatusTextProperty);
            set
            {
                SetValue(StatusTextProperty, value);
                SetStatus(value);
            }
        }
        #endregion

        #region Constructors
        public StatusIndicatorChip()
        {
            InitializeComponent();
        }
        #endregion

        #region Protected methods
        protected sealed override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // Property changes can arrive before the named elements are assigned, so the
            // visibility update is skipped while either one is null.
            if (stackStatus == null || statusText == null) return;
            stackStatus.IsVisible = !String.IsNullOrWhiteSpace ((string)statusText.Text);
        }
        #endregion

        #region Private methods
        private void SetStatus(string status)
        {
            SetBackgroundColor(status);
        }

        private void SetBackgroundColor(string status)
        {
            if (status != null)
            {
                // Matching ignores case through ToLower but is otherwise exact: "Approved" gives
                // the green pair, "succesful" must be spelled as listed, and any other word, such
                // as "pending", gets yellow and orange. A null status leaves the current colors in
                // place.
                switch (status.ToLower())
                {
                    case "active":
                    case "approved":
                    case "succesful":
                    case "authorized":
                        stackStatus.BackgroundColor = (Color)Application.Current.Resources["Acc-Primary-Affirmative-Light"];
                        statusText.TextColor = (Color)Application.Current.Resources["Supporting-Green"];
                        break;

                    case "disabled":
                    case "locked":
                        stackStatus.BackgroundColor = (Color)Application.Current.Resources["Acc-Primary-Error-Light"];
                        statusText.TextColor = (Color)Application.Current.Resources["Acc-Primary-Error-Dark"];
                        break;    

                    default:
                        stackStatus.BackgroundColor = (Color)Application.Current.Resources["Acc-Primary-Supporting-Yellow"];
                        statusText.TextColor = (Color)Application.Current.Resources["Acc-Primary-Supporting-Orange"];
                        break;
                }
            }
        }
        #endregion
    }
}
