/*
 * Shows step progress with two bar elements: ActualProgressBarStep, whose Value follows the
 * current step, and PretendProgressBar, which only receives colors and height. An optional row of
 * tick images sits in LinesImage. Changing TotalSteps or ActualStep runs StepsUpdated, which sets
 * the bar value, rebuilds the ticks when LinesImage is visible and there is more than one step,
 * and refreshes the accessibility name, in that order. Reaching or passing the last step sets
 * CompletelyFilled, whose own callback moves the bar to its Maximum. Color, height, padding,
 * accessibility and application-mode properties push their values into named elements through
 * callbacks; size, alignment, loading and first-progress values are only stored.
 */
using Xamarin.Forms;
using Syncfusion.SfProgressBar.XForms;
using System.Runtime.CompilerServices;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    using Image = Xamarin.Forms.Image;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorProgressBar : Grid
    {
        /// <summary>
        /// The lines image is only rebuilt here when it starts visible and has more than one step;
        /// later changes to TotalSteps rebuild it through StepsUpdated.
        /// </summary>
        public JalvitorProgressBar()
        {
            // InitializeComponent must run first, because it creates LinesImage, which is read on
            // the next line.
            InitializeComponent();
            if (LinesImage.IsVisible)
            {
                if ((int)GetValue(TotalStepsProperty) > 1)
                    UpdateLinesAxisValues();

            }
        }

        /// <summary>
        /// The default of 0 on every side never reaches PaddingUpdated, so the container keeps
        /// whatever padding it already has until a different value is set.
        /// </summary>
        public static readonly BindableProperty ProgressBarControlPaddingProperty
            = BindableProperty.Create(propertyName: nameof(ProgressBarControlPadding),
                                      returnType: typeof(Thickness),
                                      declaringType: typeof(JalvitorProgressBar),
                                      defaultValue: new Thickness(0),
                                      propertyChanged: PaddingUpdated);

        public Thickness ProgressBarControlPadding
        {
            set { SetValue(ProgressBarControlPaddingProperty, value); }
        }

        private static void PaddingUpdated(BindableObject bindable, object oldValue, object newValue)
        {
            var progressBar = (JalvitorProgressBar)bindable;
            if (null == progressBar)
                return;

            progressBar.UpdateMargins();
        }

        void UpdateMargins()
        {
            ProgressBarControlContainer.Padding = (Thickness)GetValue(ProgressBarControlPaddingProperty);
        }

        /// <summary>
        /// Width, height and horizontal option have no change callback; this class only stores
        /// them.
        /// </summary>
        public static readonly BindableProperty ProgressBarControlWidthProperty
            = BindableProperty.Create(propertyName: nameof(ProgressBarControlWidth),
                                      returnType: typeof(double),
                                      declaringType: typeof(JalvitorProgressBar),
                                      defaultValue: 320.0);

        public double ProgressBarControlWidth
        {
            set { SetValue(ProgressBarControlWidthProperty, value); }
        }

        public static readonly BindableProperty ProgressBarControlHeightProperty
            = BindableProperty.Create(propertyName: nameof(ProgressBarControlHeight),
                                      returnType: typeof(double),
                                      declaringType: typeof(JalvitorProgressBar),
                                      defaultValue: 56.0);

        public double ProgressBarControlHeight
        {
            set { SetValue(ProgressBarControlHeightProperty, value); }
        }

        public static readonly BindableProperty ProgressBarControlHorizontalOptionProperty
            = BindableProperty.Create(propertyName: nameof(ProgressBarControlHorizontalOption),
                                      returnType: typeof(LayoutOptions),
                                      declaringType: typeof(JalvitorProgressBar),
                                      defaultValue: LayoutOptions.Center);

        public LayoutOptions ProgressBarControlHorizontalOption
        {
            set { SetValue(ProgressBarControlHorizontalOptionProperty, value); }
        }

        /// <summary>
        /// The defaults, 10 steps with step 2, reach StepsUpdated only when one of them changes to
        /// a different value, so the bar is not driven from these defaults alone.
        /// </summary>
        public static readonly BindableProperty TotalStepsProperty
            = BindableProperty.Create(propertyName: nameof(TotalSteps),
                                      returnType: typeof(int),
                                      declaringType: typeof(JalvitorProgressBar),
                                      defaultValue: 10,
                                      propertyChanged: StepsUpdated);

        public int TotalSteps
        {
            set { SetValue(TotalStepsProperty, value); }
        }


        public static readonly BindableProperty ActualStepProperty
            = BindableProperty.Create(propertyName: nameof(ActualStep),
                                      returnType: typeof(int),
                                      declaringType: typeof(JalvitorProgressBar),
                                      defaultValue: 2,
                                      propertyChanged: StepsUpdated);

        public int ActualStep
        {
            set { SetValue(ActualStepProperty, value); }
        }

        /// <summary>
        /// Shared by TotalSteps and ActualStep. UpdateProgress runs first because it may rewrite
        /// TotalSteps, and the tick rebuild and accessibility text then read the corrected total.
        /// </summary>
        private static void StepsUpdated(BindableObject bindable, object oldValue, object newValue)
        {
            var progressBar = (JalvitorProgressBar)bindable;
            if (null == progressBar)
                return;

            progressBar.UpdateProgress();
            if (progressBar.LinesImage.IsVisible && (int)progressBar.GetValue(TotalStepsProperty) > 1)
                progressBar.UpdateLinesAxisValues();
            progressBar.UpdateAccessibility();
        }

        /// <summary>
        /// Public, so callers can re-run it directly. Example with TotalSteps 10: ActualStep 2 sets
        /// Value 2. ActualStep 10 runs both branches, giving Value 10 and CompletelyFilled true.
        /// ActualStep 12 skips the first branch and gives Value 10 with CompletelyFilled true.
        /// </summary>
        public void UpdateProgress()
        {

            // A total of zero or less is replaced by 1 through the public setter. That fires
            // StepsUpdated again, which runs this method nested with the new total before the
            // outer call continues.
            if ((int)GetValue(TotalStepsProperty) <= 0)
                TotalSteps = 1;

            if ((int)GetValue(ActualStepProperty) <= (int)GetValue(TotalStepsProperty))
            {
                ActualProgressBarStep.Value = (int)GetValue(ActualStepProperty);
            }

            if ((int)GetValue(ActualStepProperty) >= (int)GetValue(TotalStepsProperty))
            {
                ActualProgressBarStep.Value = (int)GetValue(TotalStepsProperty);
                this.CompletelyFilled = true;
            }
        }

        public static readonly BindableProperty FullBarColorProperty
            = BindableProperty.Create(propertyName: nameof(FullBarColor),
                                      returnType: typeof(Color),
                                      declaringType: typeof(JalvitorProgressBar),
                                      defaultValue: AppColors.White_Barely,
                                      propertyChanged: UpdateBarsColors);

        public Color FullBarColor
        {
            set { SetValue(FullBarColorProperty, value); }
        }

        public static readonly BindableProperty FullBarShimmerColorProperty
          = BindableProperty.Create(propertyName: nameof(FullBarShimmerColor),
                                    returnType: typeof(Color),
                                    declaringType: typeof(JalvitorProgressBar),
                                    defaultValue: AppColors.Neutral_Gray,
                                    propertyChanged: UpdateBarsColors);

        public Color FullBarShimmerColor
        {
            set { SetValue(FullBarShimmerColorProperty, value); }
        }

        public static readonly BindableProperty ProgressiveBarColorProperty
          = BindableProperty.Create(propertyName: nameof(ProgressiveBarColor),
                                    returnType: typeof(Color),
                                    declaringType: typeof(JalvitorProgressBar),
                                    defaultValue: AppColors.Green_Accent,
                                    propertyChanged: UpdateBarsColors);

        public Color ProgressiveBarColor
        {
            set { SetValue(ProgressiveBarColorProperty, value); }
        }

        public static readonly BindableProperty ProgressiveBarShimmerColorProperty
          = BindableProperty.Create(propertyName: nameof(ProgressiveBarShimmerColor),
                                    returnType: typeof(Color),
                                    declaringType: typeof(JalvitorProgressBar),
                                    defaultValue: AppColors.Shimmer,
                                    propertyChanged: UpdateBarsColors);
        public Color ProgressiveBarShimmerColor
        {
            set { SetValue(ProgressiveBarShimmerColorProperty, value); }
        }

        /// <summary>
        /// All four color properties share this callback, and it reapplies every color, not just
        /// the changed one. The defaults never fire it, so the bars keep their existing themes
        /// until some color changes.
        /// </summary>
        private static void UpdateBarsColors(BindableObject bindable, object oldValue, object newValue)
        {
            var progressBar = (JalvitorProgressBar)bindable;
            if (null == progressBar)
                return;
            progressBar.UpdateLineColors();
        }

        /// <summary>
        /// The progressive colors go to ActualProgressBarStep's segment theme, and the full-bar
        /// colors go to PretendProgressBar's progress theme.
        /// </summary>
        private void UpdateLineColors()
        {
            ActualProgressBarStep.Themes.SegmentBackground = (Color)GetValue(ProgressiveBarColorProperty);
            ActualProgressBarStep.Themes.SegmentShimmerBackground = (Color)GetValue(ProgressiveBarShimmerColorProperty);
            PretendProgressBar.Themes.ProgressBackground = (Color)GetValue(FullBarColorProperty);
            PretendProgressBar.Themes.ProgressShimmerBackground = (Color)GetValue(FullBarShimmerColorProperty);
        }

        /// <summary>
        /// IsLoading has no change callback; this class only stores it.
        /// </summary>
        public static readonly BindableProperty IsLoadingProperty
            = BindableProperty.Create(propertyName: nameof(IsLoading),
                                      returnType: typeof(bool),
                                      declaringType: typeof(JalvitorProgressBar),
                                      defaultValue: false);

        public bool IsLoading
        {
            set { SetValue(IsLoadingProperty, value); }
        }


        public static readonly BindableProperty IsAccessibleProperty
            = BindableProperty.Create(propertyName: nameof(IsAccessible),
                                       returnType: typeof(bool),
                                       declaringType: typeof(JalvitorProgressBar),
                                       defaultValue: false,
                                       propertyChanged: AccesibilityUpdated);

        public bool IsAccessible
        {
            set { SetValue(IsAccessibleProperty, value); }

        }


        public static readonly BindableProperty AccessibilityDescriptionFormatProperty
            = BindableProperty.Create(propertyName: nameof(AccessibilityDescriptionFormat),
                                      returnType: typeof(string),
                                      declaringType: typeof(JalvitorProgressBar),
                                      defaultValue: "{0} Items of {1} Completed",
                                      propertyChanged: AccesibilityUpdated);

        public string AccessibilityDescriptionFormat
        {
            set { SetValue(AccessibilityDescriptionFormatProperty, value); }

        }

        /// <summary>
        /// Shared by IsAccessible and AccessibilityDescriptionFormat, so changing either rebuilds
        /// the name from the current step values.
        /// </summary>
        private static void AccesibilityUpdated(BindableObject bindable, object oldValue, object newValue)
        {
            var progressBar = (JalvitorProgressBar)bindable;
            if (null == progressBar)
                return;

            progressBar.UpdateAccessibility();
        }

        /// <summary>
        /// Format receives ActualStep as {0} and TotalSteps as {1}; with the default format, step 2
        /// of 10 reads "2 Items of 10 Completed". Changing the steps also refreshes this
        /// text.
        /// </summary>
        private void UpdateAccessibility()
        {
            // The message is formatted before IsAccessible is checked, so a format string that
            // string.Format cannot parse throws FormatException even while the control is not
            // accessible.
            string MessageProgressBar = string.Format((string)GetValue(AccessibilityDescriptionFormatProperty), (int)GetValue(ActualStepProperty), (int)GetValue(TotalStepsProperty));

            // When accessible, the container joins the accessibility tree and takes the progress
            // text as its name. Otherwise it leaves the tree and its name is cleared to null.
            if ((bool)GetValue(IsAccessibleProperty))
            {

                AutomationProperties.SetIsInAccessibleTree(ProgressBarControlContainer, true);
                AutomationProperties.SetName(ProgressBarControlContainer, MessageProgressBar);

            }
            else
            {
                AutomationProperties.SetIsInAccessibleTree(ProgressBarControlContainer, false);
                AutomationProperties.SetName(ProgressBarControlContainer, null);
            }

        }

        public static readonly BindableProperty ProgressBarHeightProperty
            = BindableProperty.Create(propertyName: nameof(ProgressBarHeight),
                                      returnType: typeof(double),
                                      declaringType: typeof(JalvitorProgressBar),
                                      defaultValue: 4.0,
                                      propertyChanged: BarHeightUpdated);

        public double ProgressBarHeight
        {
            set { SetValue(ProgressBarHeightProperty, value); }
        }
        /// <summary>
        /// Applies the new height to both bars so they keep the same thickness; the default 4.0 is
        /// never pushed here unless the value changes.
        /// </summary>
        private static void BarHeightUpdated(BindableObject bindable, object oldValue, object newValue)
        {
            var progressBar = (JalvitorProgressBar)bindable;
            if (null == progressBar)
                return;

            progressBar.ActualProgressBarStep.BarHeight = (double)newValue;
            progressBar.PretendProgressBar.BarHeight = (double)newValue;
        }

        public static readonly BindableProperty CompletelyFilledProperty
            = BindableProperty.Create(propertyName: nameof(CompletelyFilled),
                                      returnType: typeof(bool),
                                      declaringType: typeof(JalvitorProgressBar),
                                      defaultValue: false,
                                      propertyChanged: CompletelyFilledUpdated);

        public bool CompletelyFilled
        {
            set { SetValue(CompletelyFilledProperty, value); }
        }

        /// <summary>
        /// True moves the bar to its Maximum and false to its Minimum; neither case looks at
        /// ActualStep.
        /// </summary>
        private static void CompletelyFilledUpdated(BindableObject bindable, object oldValue, object newValue)
        {
            var progressBar = (JalvitorProgressBar)bindable;
            if (null == progressBar)
                return;
            if ((bool)newValue)
            {
                progressBar.ActualProgressBarStep.Value = progressBar.ActualProgressBarStep.Maximum;
            }
            else
            {
                progressBar.ActualProgressBarStep.Value = progressBar.ActualProgressBarStep.Minimum;
            }
        }

        public static readonly BindableProperty ApplicationProgressBarProperty
            = BindableProperty.Create(propertyName: nameof(ApplicationProgressBar),
                                      returnType: typeof(bool),
                                      declaringType: typeof(JalvitorProgressBar),
                                      defaultValue: false,
                                      propertyChanged: ApplicationProgressBarUpdated);

        public bool ApplicationProgressBar
        {
            set { SetValue(ApplicationProgressBarProperty, value); }
        }

        /// <summary>
        /// Only the switch to true acts: it sets the FirstProcess and LastProcess labels and turns
        /// IsVisibleFirstProgress on. Switching back to false leaves the labels and that flag as
        /// they were.
        /// </summary>
        private static void ApplicationProgressBarUpdated(BindableObject bindable, object oldValue, object newValue)
        {
            var progressBar = (JalvitorProgressBar)bindable;
            if (null == progressBar)
                return;
            if ((bool)newValue)
            {
                progressBar.FirstProcess.Text = "Starting...";
                progressBar.LastProcess.Text = "Completed";
                // Re-reads the same property, which already holds true inside this branch.
                if ((bool)progressBar.GetValue(ApplicationProgressBarProperty))
                    progressBar.IsVisibleFirstProgress = true;

            }
        }

        /// <summary>
        /// IsVisibleFirstProgress has no callback; the only place this class sets it is
        /// ApplicationProgressBarUpdated.
        /// </summary>
        public static readonly BindableProperty IsVisibleFirstProgressProperty = BindableProperty.Create(
            propertyName: nameof(IsVisibleFirstProgress),
            returnType: typeof(bool),
            declaringType: typeof(JalvitorProgressBar),
            defaultValue: false
        );

        public bool IsVisibleFirstProgress
        {
            set { SetValue(IsVisibleFirstProgressProperty, value); }
        }

        /// <summary>
        /// Rebuilds the tick row from scratch; clearing children and definitions first means
        /// repeated calls do not stack images. It creates TotalSteps + 1 auto-width columns,
        /// numbered 0 to TotalSteps, so ticks sit at both ends and at every step boundary.
        /// </summary>
        private void UpdateLinesAxisValues()
        {
            LinesImage.Children.Clear();
            LinesImage.RowDefinitions.Clear();
            LinesImage.ColumnDefinitions.Clear();
            LinesImage.Opacity = 1;

            for (int i = 0; i <= (int)GetValue(TotalStepsProperty); i++)
            {
                LinesImage.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            }

            LinesImage.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // The first tick, in column 0, aligns to the start. Every tick gets one image source
            // for the light theme and another for the dark theme through SetOnAppTheme.
            Image image = new Image
            {
                Aspect = Aspect.Fill,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
            };
            image.SetOnAppTheme<ImageSource>(Image.SourceProperty, new FileImageSource { File = AppImages.ProgressBarLines }, new FileImageSource { File = AppImages.MountainRetreat });

            // Children.Add(view, left, top) places each tick at its column index and in row 2.
            LinesImage.Children.Add(image, 0, 2);


            // Middle ticks fill columns 1 to TotalSteps − 1. Example: TotalSteps 4 gives columns 0
            // to 4, with the start tick in column 0, middle ticks in 1, 2 and 3, and an
            // end-aligned tick in 4, five images in all.
            for (int i = 1; i < (int)GetValue(TotalStepsProperty); i++)
            {
                image = new Image
                {
                    Aspect = Aspect.Fill,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                };

                image.SetOnAppTheme<ImageSource>(Image.SourceProperty, new FileImageSource { File = AppImages.ProgressBarLines }, new FileImageSource { File = AppImages.MountainRetreat });

                LinesImage.Children.Add(image, i, 2);
            }

            image = new Image
            {
                Aspect = Aspect.Fill,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
            };
            image.SetOnAppTheme<ImageSource>(Image.SourceProperty, new FileImageSource { File = AppImages.ProgressBarLines }, new FileImageSource { File = AppImages.MountainRetreat });
            LinesImage.Children.Add(image, (int)GetValue(TotalStepsProperty), 2);

            // After placement, every tick's vertical alignment is changed to End, replacing the
            // Start it was given when created.
            foreach (var renderView in LinesImage.Children)
            {
                renderView.VerticalOptions = LayoutOptions.End;
            }
        }

        /// <summary>
        /// Passes layout straight to Grid with the same bounds; the override adds no behavior of
        /// its own.
        /// </summary>
        protected override sealed void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
        }
    }
}
