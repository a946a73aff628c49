/*
 * A list cell on a Grid that shows a header, subheader, date, step progress bar and a trailing
 * text label, with a border color that marks selection. Each bindable property copies its value
 * into a named child view in its property-changed callback. The child views exist once
 * InitializeComponent runs in the constructor. The public properties are setter-only wrappers over
 * SetValue, so the code reads stored values back with GetValue. A tap ends with a highlight
 * animation, whose completion handler reads the stored select command and parameter and runs them;
 * SetSelectCommandFromContext fills both from the binding context.
 */
namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    using System.Windows.Input;

    using Jalvitor.Udb.Mobile.Core.Models;

    using Xamarin.CommunityToolkit.ObjectModel;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DateProgressTwoLinesViewCell : Grid
    {
        #region Header

        /// <summary>
        /// A null Header is cast like Subheader and just shows
        /// nothing.
        /// </summary>
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(
            nameof(Header),
            typeof(string),
            typeof(DateProgressTwoLinesViewCell),
            string.Empty,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                // The default string.Empty does not raise this callback, so the label keeps its
                // XAML text until a value is actually set.
                var view = bindable as DateProgressTwoLinesViewCell;
                // The value is cast as is, so a null Header becomes null label text rather than
                // "-".
                view.headerLabel.Text = (string)newValue;
            });

        #endregion

        #region Subheader

        /// <summary>
        /// Subheader works like Header: a raw cast into subheaderLabel, with no placeholder for
        /// null or empty.
        /// </summary>
        public static readonly BindableProperty SubheaderProperty = BindableProperty.Create(
            nameof(Subheader),
            typeof(string),
            typeof(DateProgressTwoLinesViewCell),
            string.Empty,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as DateProgressTwoLinesViewCell;
                view.subheaderLabel.Text = (string)newValue;
            });

        #endregion

        #region Date

        /// <summary>
        /// No default is given, so Date starts as null, and the "-" placeholder appears only once
        /// some value is set.
        /// </summary>
        public static readonly BindableProperty DateProperty = BindableProperty.Create(
            nameof(Date),
            typeof(string),
            typeof(DateProgressTwoLinesViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as DateProgressTwoLinesViewCell;

                // Null or empty dates are shown as "-" so the row never collapses to a blank.
                view.dateLabel.Text = string.IsNullOrEmpty(newValue as string) ? "-" : newValue as string;
            });

        #endregion

        #region TotalSteps

        /// <summary>
        /// The int default is 0, and the callback does not run for that default, so the bar starts
        /// from its own XAML value.
        /// </summary>
        public static readonly BindableProperty TotalStepsProperty = BindableProperty.Create(
            nameof(TotalSteps),
            typeof(int),
            typeof(DateProgressTwoLinesViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as DateProgressTwoLinesViewCell;
                // TotalSteps and ActualStep default to 0; the bar gets whatever ints are bound,
                // with no range check against each other.
                view.stepProgressBar.TotalSteps = (int)newValue;
            });

        #endregion

        #region ActualStep

        /// <summary>
        /// ActualStep has no backing step setter on the bar; it drives the bar's Progress property.
        /// </summary>
        public static readonly BindableProperty ActualStepProperty = BindableProperty.Create(
            nameof(ActualStep),
            typeof(int),
            typeof(DateProgressTwoLinesViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as DateProgressTwoLinesViewCell;
                // The step number is passed as is, e.g. ActualStep 3 sets Progress to 3 whatever
                // TotalSteps holds.
                view.stepProgressBar.Progress = (int)newValue;
            });

        #endregion

        #region ProgressBarDescription

        /// <summary>
        /// Stored only; no callback copies this into a child view, so any use must come through
        /// XAML bindings.
        /// </summary>
        public static readonly BindableProperty ProgressBarDescriptionProperty = BindableProperty.Create(
            nameof(ProgressBarDescription),
            typeof(string),
            typeof(DateProgressTwoLinesViewCell));

        #endregion

        #region ProgressBarOptionalDescription

        /// <summary>
        /// Feeds hoursRemainingLabel, the trailing text beside the progress bar.
        /// </summary>
        public static readonly BindableProperty ProgressBarOptionalDescriptionProperty = BindableProperty.Create(
            nameof(ProgressBarOptionalDescription),
            typeof(string),
            typeof(DateProgressTwoLinesViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as DateProgressTwoLinesViewCell;

                // Null or empty text shows as "-", matching the date label.
                view.hoursRemainingLabel.Text = string.IsNullOrEmpty(newValue as string) ? "-" : newValue as string;
            });

        #endregion

        #region HeaderAutomationId

        public static readonly BindableProperty HeaderAutomationIdProperty = BindableProperty.Create(
            nameof(HeaderAutomationId),
            typeof(string),
            typeof(DateProgressTwoLinesViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as DateProgressTwoLinesViewCell;
                // Null or empty ids both become string.Empty, so the label never holds a null
                // AutomationId after a change.
                view.headerLabel.AutomationId = string.IsNullOrEmpty(newValue as string)
                    ? string.Empty
                    : newValue as string;
            });
        #endregion

        #region SubheaderAutomationId

        public static readonly BindableProperty SubheaderAutomationIdProperty = BindableProperty.Create(
            nameof(SubheaderAutomationId),
            typeof(string),
            typeof(DateProgressTwoLinesViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as DateProgressTwoLinesViewCell;
                // Same mapping as the header id, applied to subheaderLabel.
                view.subheaderLabel.AutomationId = string.IsNullOrEmpty(newValue as string)
                    ? string.Empty
                    : newValue as string;
            });
        #endregion

        #region IsItemSelected

        /// <summary>
        /// The bool default is false and raises no callback, so the unselected border color comes
        /// from XAML until the first change.
        /// </summary>
        public static readonly BindableProperty IsItemSelectedProperty = BindableProperty.Create(
            nameof(IsItemSelected),
            typeof(bool),
            typeof(DateProgressTwoLinesViewCell),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = bindable as DateProgressTwoLinesViewCell;

                // Border color is the only selection cue; it is set only when IsItemSelected
                // changes, not at construction.
                view.contentFrame.BorderColor = (bool)newValue
                    ? Color.FromHex(COLOR_AXOSBLUE)
                    : Color.FromHex(COLOR_ONSURFACE_0_12);
            });

        #endregion

        #region OnSelectCommand

        /// <summary>
        /// No callback here: the command is only read when the highlight animation completes, so
        /// the command stored at that moment is the one run.
        /// </summary>
        public static readonly BindableProperty OnSelectCommandProperty = BindableProperty.Create(
            nameof(OnSelectCommand),
            typeof(ICommand),
            typeof(DateProgressTwoLinesViewCell),
            defaultBindingMode: BindingMode.TwoWay);

        #endregion

        #region OnSelectCommandParameter

        /// <summary>
        /// Stored the same way as the command and read together with it in the animation handler.
        /// </summary>
        public static readonly BindableProperty OnSelectCommandParameterProperty =
            BindableProperty.Create(nameof(OnSelectCommandParameter),
                typeof(object),
                typeof(DateProgressTwoLinesViewCell),
                defaultBindingMode: BindingMode.TwoWay);

        #endregion

        /// <summary>
        /// Setter only; nothing here reads Header back except through GetValue.
        /// </summary>
        public string Header
        {
            set => this.SetValue(HeaderProperty, value);
        }

        public string Subheader
        {
            set => this.SetValue(SubheaderProperty, value);
        }

        public string Date
        {
            set => this.SetValue(DateProperty, value);
        }

        public int TotalSteps
        {
            set => this.SetValue(TotalStepsProperty, value);
        }

        public int ActualStep
        {
            set => this.SetValue(ActualStepProperty, value);
        }

        public string ProgressBarDescription
        {
            set => this.SetValue(ProgressBarDescriptionProperty, value);
        }
        public string ProgressBarOptionalDescription
        {
            set => this.SetValue(ProgressBarOptionalDescriptionProperty, value);
        }

        public string HeaderAutomationId
        {
            set => this.SetValue(HeaderAutomationIdProperty, value);
        }

        public string SubheaderAutomationId
        {
            set => this.SetValue(SubheaderAutomationIdProperty, value);
        }

        public bool IsItemSelected
        {
            set => this.SetValue(IsItemSelectedProperty, value);
        }

        public ICommand OnSelectCommand
        {
            set => this.SetValue(OnSelectCommandProperty, value);
        }

        public object OnSelectCommandParameter
        {
            set => this.SetValue(OnSelectCommandParameterProperty, value);
        }
        /// <summary>
        /// InitializeComponent must run first because every callback above writes to child views it
        /// creates.
        /// </summary>
        public DateProgressTwoLinesViewCell()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The command runs only after the highlight animation ends, and only when it can execute.
        /// </summary>
        private void SelectionHighlightEffect_AnimationCompleted(object sender, System.EventArgs e)
        {
            // Read at completion time rather than at tap time, so a command changed during the
            // animation takes effect.
            var command = this.GetValue(OnSelectCommandProperty) as ICommand;
            var parameter = this.GetValue(OnSelectCommandParameterProperty);

            // A null command or a CanExecute of false skips the call silently.
            if (command != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }

        /// <summary>
        /// Assumes the BindingContext is a DateProgressActionSheetItems; any other context makes
        /// the cast throw.
        /// </summary>
        private void SetSelectCommandFromContext()
        {
            var obj = (DateProgressActionSheetItems)this.BindingContext;

            // Setting through the public setters stores the values with SetValue, where the
            // animation handler later finds them.
            this.OnSelectCommand = obj.ItemClickedCommand;
            // The parameter is the context item itself, so the command receives the whole
            // DateProgressActionSheetItems.
            this.OnSelectCommandParameter = obj;
        }
    }
}
