/*
 * A yes/no feedback tile. Tapping the Yes or No area toggles two mutually exclusive selections and
 * restyles each area from application resources. Once exactly one answer is chosen, the tile waits
 * one second and then fades out. The Question, MainText and MainIcon bindable properties pass
 * their values into named child elements through change callbacks. When IsSuccessResponse becomes
 * true, it forces the Yes selection and fades the tile out after two seconds. The close button
 * fades the tile at once. Closing leaves the tile at zero opacity and invisible, and nothing here
 * brings it back.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Controls.Frames;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Utilities;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.UserFeedback
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class UserFeedbackTile : BorderCustomFrame
    {
        #region Bindable Properties

        /// <summary>
        /// The change callback writes straight into the label. The CLR Question setter also writes
        /// to the label but skips SetValue, so the value stored in the property does not follow it.
        /// </summary>
        public static readonly BindableProperty QuestionProperty =
            BindableProperty.Create(nameof(Question), typeof(string), typeof(UserFeedbackTile), propertyChanged: QuestionChanged);

        public static readonly BindableProperty MainTextProperty =
            BindableProperty.Create(nameof(MainText), typeof(string), typeof(UserFeedbackTile), propertyChanged: MainTextChanged);

        public static readonly BindableProperty MainIconProperty =
            BindableProperty.Create(nameof(MainIcon), typeof(ImageSource), typeof(UserFeedbackTile), propertyChanged: MainIconChanged);

        /// <summary>
        /// Defaults to false. The callback fires only when the stored value actually changes, so
        /// setting false on a new tile does nothing.
        /// </summary>
        public static readonly BindableProperty IsSuccessResponseProperty =
            BindableProperty.Create(nameof(IsSuccessResponse), typeof(bool), typeof(UserFeedbackTile), false, propertyChanged: IsSuccessResponseChanged);

        /// <summary>
        /// This property and the other automation-id properties have no change callback, so setting
        /// one only stores the string.
        /// </summary>
        public static readonly BindableProperty IconMainAutomationIdProperty =
            BindableProperty.Create(nameof(IconMainAutomationId), typeof(string), typeof(UserFeedbackTile));

        public static readonly BindableProperty LabelMainTextAutomationIdProperty =
            BindableProperty.Create(nameof(LabelMainTextAutomationId), typeof(string), typeof(UserFeedbackTile));

        public static readonly BindableProperty LabelQuestionAutomationIdProperty =
            BindableProperty.Create(nameof(LabelQuestionAutomationId), typeof(string), typeof(UserFeedbackTile));

        public static readonly BindableProperty IconCloseAutomationIdProperty =
            BindableProperty.Create(nameof(IconCloseAutomationId), typeof(string), typeof(UserFeedbackTile));

        public static readonly BindableProperty LabelYesAutomationIdProperty =
            BindableProperty.Create(nameof(LabelYesAutomationId), typeof(string), typeof(UserFeedbackTile));

        public static readonly BindableProperty LabelNoAutomationIdProperty =
            BindableProperty.Create(nameof(LabelNoAutomationId), typeof(string), typeof(UserFeedbackTile));

        #endregion

        /// <summary>
        /// Plain fields outside the bindable property system. _isSuccessResponse holds the last
        /// value pushed through IsSuccessResponseChanged.
        /// </summary>
        private bool _isYesSelected;
        private bool _isNoSelected;
        private bool _isSuccessResponse;

        #region Public Properties

        /// <summary>
        /// Write-only and bypasses SetValue, so setting it changes the image without updating
        /// MainIconProperty.
        /// </summary>
        public ImageSource MainIcon
        {
            set
            {
                userIconMain.Source=value;
            }
        }
        public string Question
        {
            set
            {
                questionLabel.Text = value;
            }
        }

        public string MainText
        {
            set
            {
                mainLabel.Text = value;
            }
        }

        /// <summary>
        /// Keeps Yes and No mutually exclusive. Setting Yes to true while No is true stores true,
        /// calls the No setter with false, and then styles Yes as selected. The nested call
        /// receives false, so it skips its own exclusion check and the two setters never recurse
        /// back and forth. The styling is reapplied on every set, even when the value is unchanged.
        /// </summary>
        public bool IsYesSelected
        {
            get => _isYesSelected;
            set
            {
                _isYesSelected=value;
                // The field is assigned first, so the selected branch below reads the new value
                // after the other answer has been cleared.
                if (value == true && IsNoSelected)
                {
                    IsNoSelected = false;
                }

                if(IsYesSelected)
                {
                    YesImage.Source=(ImageSource)Application.Current.Resources["ThumbsUpSelection"];
                    YesFeedback.BackgroundColor = (Color)Application.Current.Resources["AccBackAffirmative"];
                    YesLabel.TextColor=(Color)Application.Current.Resources["Acc-Primary-ValueLowLight"];
                }
                else
                {
                    YesImage.Source=(ImageSource)Application.Current.Resources["ThumbsUp"];
                    YesFeedback.BackgroundColor = (Color)Application.Current.Resources["AccBackInfo"];
                    YesLabel.TextColor=(Color)Application.Current.Resources["Acc-Primary-LightBackground"];
                }
            }
        }

        /// <summary>
        /// Mirror of IsYesSelected: true clears Yes, and the No area switches between its selected
        /// and unselected resources.
        /// </summary>
        public bool IsNoSelected
        {
            get => _isNoSelected;
            set
            {
                _isNoSelected=value;

                if (value == true && IsYesSelected)
                {
                    IsYesSelected = false;
                }

                if (IsNoSelected)
                {
                    NoImage.Source=(ImageSource)Application.Current.Resources["ThumbsDownSelection"];
                    NoFeedback.BackgroundColor = (Color)Application.Current.Resources["AccBackError"];
                    NoLabel.TextColor=(Color)Application.Current.Resources["Acc-Primary-Error-Dark"];
                }
                else
                {
                    NoImage.Source=(ImageSource)Application.Current.Resources["ThumbsDown"];
                    NoFeedback.BackgroundColor = (Color)Application.Current.Resources["AccBackInfo"];
                    NoLabel.TextColor=(Color)Application.Current.Resources["Acc-Primary-LightBackground"];
                }
            }
        }

        public bool IsSuccessResponse
        {
            get
            {
                return _isSuccessResponse;
            }

            // The setter is private, but the static IsSuccessResponseChanged callback can still
            // reach it from inside the class.
            private set
            {
                _isSuccessResponse=value;

                // Setting false only stores the flag. Yes stays selected and no restyling happens.
                if(value == true)
                {
                    IsYesSelected = true;
                    UpdateFeedbackStatus(value);
                    // The returned task is not awaited, so the setter returns at once and the fade
                    // begins two seconds later.
                    WaitAndClose(CloseFadeOutTime);
                }
            }
        }

        public string IconMainAutomationId
        {
            get => (string)GetValue(IconMainAutomationIdProperty);
            set => SetValue(IconMainAutomationIdProperty, value);
        }

        public string LabelMainTextAutomationId
        {
            get => (string)GetValue(LabelMainTextAutomationIdProperty);
            set => SetValue(LabelMainTextAutomationIdProperty, value);
        }

        public string LabelQuestionAutomationId
        {
            get => (string)GetValue(LabelQuestionAutomationIdProperty);
            set => SetValue(LabelQuestionAutomationIdProperty, value);
        }

        public string IconCloseAutomationId
        {
            get => (string)GetValue(IconCloseAutomationIdProperty);
            set => SetValue(IconCloseAutomationIdProperty, value);
        }

        public string LabelYesAutomationId
        {
            get => (string)GetValue(LabelYesAutomationIdProperty);
            set => SetValue(LabelYesAutomationIdProperty, value);
        }

        public string LabelNoAutomationId
        {
            get => (string)GetValue(LabelNoAutomationIdProperty);
            set => SetValue(LabelNoAutomationIdProperty, value);
        }

        /// <summary>
        /// The ADA setters are write-only and set AutomationProperties.Name on a child label, which
        /// screen readers announce in place of the visible text.
        /// </summary>
        public string ADAQuestionDescription
        {
            set => this.questionLabel.SetValue(AutomationProperties.NameProperty, value);
        }

        public string ADAMainTextDescription
        {
            set => this.mainLabel.SetValue(AutomationProperties.NameProperty, value);
        }

        public string ADAYesDescription
        {
            set => this.YesLabel.SetValue(AutomationProperties.NameProperty, value);
        }

        public string ADANoDescription
        {
            set => this.NoLabel.SetValue(AutomationProperties.NameProperty, value);
        }
        #endregion

        public UserFeedbackTile()
        {
            InitializeComponent();
        }

        #region Private Methods

        /// <summary>
        /// Each callback ignores any bindable that is not this tile type, then forwards newValue. A
        /// null string simply clears the label.
        /// </summary>
        private static void QuestionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is UserFeedbackTile c)) return;
            c.questionLabel.Text=(string)newValue;
        }

        private static void MainTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is UserFeedbackTile c)) return;
            c.mainLabel.Text=(string)newValue;
        }

        private static void MainIconChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is UserFeedbackTile c)) return;
            c.MainIcon = (ImageSource)newValue;
        }

        private static void IsSuccessResponseChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is UserFeedbackTile c)) return;
            c.IsSuccessResponse=(bool)newValue;
        }

        /// <summary>
        /// Once a success response is set, taps no longer toggle Yes, but the close check below
        /// still runs. For example, on a fresh tile the first tap turns Yes on with No off, so the
        /// tile closes one second later. A later tap does not cancel a close that is already
        /// waiting.
        /// </summary>
        private async void YesFeedback_Tapped(object sender, EventArgs e)
        {
            if (!IsSuccessResponse)
            {
                IsYesSelected=!IsYesSelected;
            }

            // Closes only when Yes is the sole answer. Tapping a selected Yes off leaves both
            // false, so the tile stays open.
            if (IsYesSelected==true && IsNoSelected==false)
            {
                await WaitAndClose(CloseTimeFeedback);
            }
        }

        /// <summary>
        /// Same flow as the Yes handler, with the roles swapped.
        /// </summary>
        private async void NoFeedback_Tapped(object sender, EventArgs e)
        {
            if (!IsSuccessResponse)
            {
                IsNoSelected=!IsNoSelected;
            }
            if (IsYesSelected==false && IsNoSelected==true)
            {
                await WaitAndClose(CloseTimeFeedback);
            }
        }

        /// <summary>
        /// Applies only the selected styling. True styles Yes and false styles No, and neither
        /// branch touches the selection fields.
        /// </summary>
        private void UpdateFeedbackStatus(bool _isAffirmative)
        {
            if(_isAffirmative == true)
            {
                YesImage.Source = (ImageSource)Application.Current.Resources["ThumbsUpSelection"];
                YesFeedback.BackgroundColor = (Color)Application.Current.Resources["AccBackAffirmative"];
                YesLabel.TextColor = (Color)Application.Current.Resources["Acc-Primary-ValueLowLight"];
            }
            else
            {
                NoImage.Source = (ImageSource)Application.Current.Resources["ThumbsDownSelection"];
                NoFeedback.BackgroundColor = (Color)Application.Current.Resources["AccBackError"];
                NoLabel.TextColor = (Color)Application.Current.Resources["Acc-Primary-Error-Dark"];
            }
        }

        /// <summary>
        /// Milliseconds the tile stays after the user answers before it closes.
        /// </summary>
        private const int CloseTimeFeedback = 1000;

        /// <summary>
        /// Milliseconds a successful response stays on screen before the tile fades out.
        /// </summary>
        private const int CloseFadeOutTime = 2000;

        /// <summary>
        /// Waits the given number of milliseconds (1000 after a tap, 2000 after a success response)
        /// and then runs the same fade-out as the close button.
        /// </summary>
        private async Task WaitAndClose(int milliseconds)
        {
            await Task.Delay(milliseconds);
            await CloseImageButtonClicked();
        }

        /// <summary>
        /// Fades the tile out and takes it off the screen.
        /// </summary>
        private async Task CloseImageButtonClicked()
        {
            // Fades to zero opacity over 250 milliseconds. Setting IsVisible to false afterwards
            // also removes the tile from layout.
            await this.FadeTo(0, 250);
            IsVisible = false;
        }

        /// <summary>
        /// Closes at once, with no delay and regardless of the current selection.
        /// </summary>
        private async void ImageButton_Clicked(object sender, EventArgs e)
        {
            //Clicked when user press the X button
            await CloseImageButtonClicked();
        }

        #endregion
    }
}
