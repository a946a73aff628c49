/*
 * A nudge card built on a Grid shows a title, a link label, icons and a close button. Change
 * handlers copy the title and link text into their labels. A description change sets the
 * accessible names and copies the automation ids onto the inner views. The close handler plays a
 * scale-hide animation and then runs CloseCommand, and a link-text change detaches that handler
 * from the button.
 */
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.UIControls.Controls.Animations;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Lists.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SystemNudgeViewCell : Grid
    {

        #region Properties
        /// <summary>
        /// The change handler writes the title straight into the label. A null value is ignored, so
        /// the previous title stays visible.
        /// </summary>
        public static readonly BindableProperty TitleTextProperty = BindableProperty.Create(nameof(TitleText), typeof(string), typeof(SystemNudgeViewCell), null, propertyChanged: HederTitleChanged);
        /// <summary>
        /// The link decoration defaults to None, so the link is drawn without underline unless this
        /// is set.
        /// </summary>
        public static readonly BindableProperty TextDecLinkProperty = BindableProperty.Create(nameof(TextDecLink), typeof(TextDecorations), typeof(SystemNudgeViewCell), TextDecorations.None);
        /// <summary>
        /// Both icon sources are plain strings with no change handler in this class.
        /// </summary>
        public static readonly BindableProperty IconHeaderSourceProperty = BindableProperty.Create(nameof(IconHeaderSource), typeof(string), typeof(SystemNudgeViewCell), null);
        public static readonly BindableProperty IconCloseSourceProperty = BindableProperty.Create(nameof(IconCloseSource), typeof(string), typeof(SystemNudgeViewCell), null);
        public static readonly BindableProperty LinkLabelTextProperty = BindableProperty.Create(nameof(LinkLabelText), typeof(string), typeof(SystemNudgeViewCell), null, propertyChanged: LinkLabelTextChanged);
        /// <summary>
        /// CloseCommand is executed with a null parameter, and only after the hide animation has
        /// completed.
        /// </summary>
        public static readonly BindableProperty CloseCommandProperty = BindableProperty.Create(nameof(CloseCommand), typeof(ICommand), typeof(SystemNudgeViewCell), null);
        public static readonly BindableProperty LabelLinkCommandProperty = BindableProperty.Create(nameof(LabelLinkCommand), typeof(ICommand), typeof(SystemNudgeViewCell), null);
        /// <summary>
        /// These three ids reach the inner views only through SetDescription, which runs when
        /// ADADescription changes to a non-null value.
        /// </summary>
        public static readonly BindableProperty HeaderLabelAutomationIdProperty = BindableProperty.Create(nameof(HeaderLabelAutomationId), typeof(string), typeof(SystemNudgeViewCell), null);
        public static readonly BindableProperty LinkLabelAutomationIdProperty = BindableProperty.Create(nameof(LinkLabelAutomationId), typeof(string), typeof(SystemNudgeViewCell), null);
        public static readonly BindableProperty CloseIconAutomationIdProperty = BindableProperty.Create(nameof(CloseIconAutomationId), typeof(string), typeof(SystemNudgeViewCell), null);
        /// <summary>
        /// A non-null description sets the close button's name and then calls SetDescription. A
        /// null description is ignored.
        /// </summary>
        public static readonly BindableProperty ADADescriptionProperty = BindableProperty.Create(nameof(ADADescription), typeof(string), typeof(SystemNudgeViewCell), null, propertyChanged: OnADADescriptionChanged);

        public string TitleText { get { return (string)GetValue(TitleTextProperty); } set { SetValue(TitleTextProperty, value); } }
        public TextDecorations TextDecLink { get { return (TextDecorations)GetValue(TextDecLinkProperty); } set { SetValue(TextDecLinkProperty, value); } }
        public string IconHeaderSource { get { return (string)GetValue(IconHeaderSourceProperty); } set { SetValue(IconHeaderSourceProperty, value); } }
        public string IconCloseSource { get { return (string)GetValue(IconCloseSourceProperty); } set { SetValue(IconCloseSourceProperty, value); } }
        public string LinkLabelText { get { return (string)GetValue(LinkLabelTextProperty); } set { SetValue(LinkLabelTextProperty, value); } }
        public ICommand CloseCommand { get { return (ICommand)GetValue(CloseCommandProperty); } set { SetValue(CloseCommandProperty, value); } }
        public ICommand LabelLinkCommand { get { return (ICommand)GetValue(LabelLinkCommandProperty); } set { SetValue(LabelLinkCommandProperty, value); } }
        public string HeaderLabelAutomationId { get { return (string)GetValue(HeaderLabelAutomationIdProperty); } set { SetValue(HeaderLabelAutomationIdProperty, value); } }
        public string LinkLabelAutomationId { get { return (string)GetValue(LinkLabelAutomationIdProperty); } set { SetValue(LinkLabelAutomationIdProperty, value); } }
        public string CloseIconAutomationId { get { return (string)GetValue(CloseIconAutomationIdProperty); } set { SetValue(CloseIconAutomationIdProperty, value); } }

        public string ADADescription { get => (string)GetValue(ADADescriptionProperty); set => SetValue(ADADescriptionProperty, value); }
        #endregion

        #region Constructor
        public SystemNudgeViewCell()
        {
            // Creates MainZZTitleLabel, MainZZLinkTextLabel and MainZZButtonView, which the change
            // handlers below write to.
            InitializeComponent();

        }
        #endregion

        #region Events and Methods
        /// <summary>
        /// Runs for each non-null title change and writes it to MainZZTitleLabel.
        /// </summary>
        static void HederTitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
                return;

            var control = (SystemNudgeViewCell)bindable;
            // The cast assumes a string, which the property type guarantees.
            control.MainZZTitleLabel.Text = (string)newValue;
        }

        /// <summary>
        /// Each non-null link text is written to the label first, and the close handler is then
        /// removed from the button.
        /// </summary>
        static void LinkLabelTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
                return;

            var control = (SystemNudgeViewCell)bindable;
            control.MainZZLinkTextLabel.Text = (string)newValue;
            // Removing a handler that was never attached is a no-op in C#. This line only detaches
            // the close handler if it was attached earlier.
            control.MainZZButtonView.Clicked -= control.OnCloseButton_Clicked;
        }

        static void OnADADescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {

            if (newValue == null)
                return;

            // Sets the button's fixed name before SetDescription, so the button keeps its own
            // label while the cell as a whole takes the description.
            var control = (SystemNudgeViewCell)bindable;

            // The close button always gets the same fixed accessible name, whatever description
            // text arrives.
            AutomationProperties.SetName(control.MainZZButtonView, ADAResources.MarkMessageAsReadOrActioned);

            // SetDescription reads ADADescription through the property, which already holds
            // newValue at this point.
            control.SetDescription();
        }

        void SetDescription()
        {
            // The cell is announced as one element using the description text.
            AutomationProperties.SetName(this, ADADescription);
            // Marks the grid itself as an accessible element, so assistive tools can focus the
            // cell and read the name set just above.
            AutomationProperties.SetIsInAccessibleTree(this, true);

            // Automation ids are copied only when the description changes. Ids set after that are
            // not applied to the inner views.
            MainZZTitleLabel.AutomationId = HeaderLabelAutomationId;
            MainZZButtonView.AutomationId = CloseIconAutomationId;
            MainZZLinkTextLabel.AutomationId = LinkLabelAutomationId;

        }

        /// <summary>
        /// An async void handler: the click event returns at the await while the animation runs,
        /// and any exception is not passed back to the caller as a task.
        /// </summary>
        async void OnCloseButton_Clicked(object sender, System.EventArgs e)
        {
            // The hide animation finishes before the command runs, so the cell disappears visibly
            // before the command acts.
            await this.ScaleHide();
            // CloseCommand is optional, and when it is unset the cell is still hidden by the
            // animation.
            CloseCommand?.Execute(null);
        }

    }

    #endregion
}
