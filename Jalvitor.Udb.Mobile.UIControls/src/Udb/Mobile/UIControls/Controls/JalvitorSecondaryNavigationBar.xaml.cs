/*
 * Hosts a segmented control inside a grid. When a view is assigned to ScrollControl, it attaches a
 * ScrollViewBehavior to that view, which is handed this bar, AxisColumn and the segmented control.
 * Assigning ScrollControl detaches the named behavior from the previous view, stores the new view
 * and raises OnPropertyChanged. The override routes the ScrollControl name through
 * ScrollControlChanged to UpdateBehaviors.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class JalvitorSecondaryNavigationBar : Grid
    {
        private View scrollControl;

        public ObservableCollection<SegmentedControlItem> ItemsSource
        {
            set => JalvitorSegmentedControl.ItemsSource = value;
        }

        public string ControlAutomationID
        {
            set => JalvitorSegmentedControl.SegmentedControlAutomationID = value;
        }

        public View ScrollControl
        {
            get => scrollControl;
            set
            {
                // Detaches by the shared name so the old view keeps no behavior tied to this bar;
                // the name must match the one given in UpdateBehaviors.
                scrollControl?.Behaviors.Remove(scrollControl.Behaviors.FindByName("JalvitorScrollControlBehavior"));
                scrollControl = value;
                // CallerMemberName supplies "ScrollControl", which the override below turns into a
                // behavior update.
                OnPropertyChanged();
            }
        }

        public JalvitorSecondaryNavigationBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Has the BindableProperty change-callback shape but ignores both values and reads the
        /// field instead.
        /// </summary>
        private static void ScrollControlChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is JalvitorSecondaryNavigationBar jalvitorSecondaryNavigationBar)
            {
                jalvitorSecondaryNavigationBar.UpdateBehaviors();
            }
        }

        private void UpdateBehaviors()
        {
            // Assigning null ends here: the old view was already detached in the setter and
            // nothing new is attached.
            if (scrollControl != null)
            {
                // Removing first keeps a view from carrying two copies of the behavior when the
                // same view is assigned again.
                scrollControl.Behaviors.Remove(scrollControl.Behaviors.FindByName("JalvitorScrollControlBehavior"));
                scrollControl.Behaviors.Add(new Behaviors.ScrollViewBehavior(AxisColumn)
                {
                    Name = "JalvitorScrollControlBehavior",
                    MaxTranslationY = 58,
                    ShowHideWhenSwitchingScrollDirection = true,
                    ParentView = this,
                    ControlToProcessWhenMovingUp = JalvitorSegmentedControl,
                    ControlToProcessWhenMovingDown = JalvitorSegmentedControl,
                });
            }

        }

        protected override sealed void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            switch (propertyName)
            {
                case nameof(ScrollControl):
                    // Passes the same field as old and new value; only the bindable argument
                    // matters to ScrollControlChanged.
                    ScrollControlChanged(this, scrollControl, scrollControl);
                    break;
                default:
                    break;
            }

            // Base runs after the behavior update, so property-changed listeners see ScrollControl
            // already wired.
            base.OnPropertyChanged (propertyName);
        }
    }
}
