/*
 * A Grid row that carries a tap command, a command parameter and a screen-reader description.
 * Setting the description makes the whole row a single accessible element. AddAnimationActionAsync
 * animates a selection, plays a ripple over NumbersStack and then runs TapCommand. When the ripple
 * raises Completed, RippleAnimationCompleted animates the row back.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using System.Windows.Input;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.UIControls.Controls.Animations;
using Jalvitor.Udb.Mobile.Core.Utilities;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Lists.ViewCells
{
    public sealed partial class TitleSheetViewCell : Grid
    {

        #region Properties
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(TitleSheetViewCell), null);
        public static readonly BindableProperty TapCommandParameterProperty = BindableProperty.Create(nameof(TapCommandParameter), typeof(object), typeof(TitleSheetViewCell), null);
        public static readonly BindableProperty ADADescriptionProperty = BindableProperty.Create(nameof(ADADescription), typeof(string), typeof(TitleSheetViewCell), null, propertyChanged: OnADADescriptionChanged);

        public ICommand TapCommand { get { return (ICommand)GetValue(TapCommandProperty); } set { SetValue(TapCommandProperty, value); } }
        public object TapCommandParameter { get { return GetValue(TapCommandParameterProperty); } set { SetValue(TapCommandParameterProperty, value); } }
        public string ADADescription { get => (string)GetValue(ADADescriptionProperty); set => SetValue(ADADescriptionProperty, value); }
        #endregion

        public TitleSheetViewCell()
        {
            InitializeComponent();

        }

        #region Events and Methods
        protected sealed override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
        }
        private static void OnADADescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {

            // A null description is ignored, so a name set earlier stays on the row.
            if (newValue == null || bindable is not TitleSheetViewCell control)
                return;

            control.SetDescription();

        }
        void SetDescription()
        {
            AutomationProperties.SetName(this, ADADescription);
            AutomationProperties.SetIsInAccessibleTree(this, true);

            // Hiding the image, label and check mark keeps the screen reader from announcing them
            // separately after the row's own name.
            AutomationProperties.SetIsInAccessibleTree(MainImage, false);

            AutomationProperties.SetIsInAccessibleTree(MainLabel, false);

            AutomationProperties.SetIsInAccessibleTree(CheckMarkFrame, false);
        }

        async void AddAnimationActionAsync(object obj)
        {
            var rippleAnimation = new RippleAnimation()
            {
                RippleColor = Color.FromHex("#66cfb6")
            };


            // The three animations run together: the check mark turns green, the icon shrinks to
            // scale 0 and the label slides 42 units right. The ripple starts only after all three
            // finish.
            await Task.WhenAll(CheckMarkFrame.ColorTo(CheckMarkFrame.BackgroundColor, Color.FromHex("#00a179"), c => CheckMarkFrame.BackgroundColor = c),
                    MainImageIcon.ScaleTo(0),
                    MainLabel.TranslateTo(42, 0));

            await rippleAnimation.BindTo(NumbersStack);

            rippleAnimation.Completed += RippleAnimationCompleted;

            // The command runs after the ripple is awaited and is skipped when no command is
            // bound; TapCommandParameter is passed unchanged.
            TapCommand?.Execute(TapCommandParameter);

        }

        async void RippleAnimationCompleted(object sender, System.EventArgs e)
        {
            // Undoes the selection look: the check mark turns grey, the icon returns to scale 0.55
            // and the label goes back to its original position.
            await Task.WhenAll(CheckMarkFrame.ColorTo(CheckMarkFrame.BackgroundColor, Color.FromHex("#CCCCCC"), c => CheckMarkFrame.BackgroundColor = c),
                    MainImageIcon.ScaleTo(.55),
                    MainLabel.TranslateTo(0, 0));
        }


        #endregion

    }
}
