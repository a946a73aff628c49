/*
 * A frame with an icon that switches between normal and filtered styles taken from its own
 * Resources. A tap runs through IconGesture.Command, which three setters overwrite: Command,
 * IsFiltered set to true, and IsFilterEnabled. Whichever of these runs last decides whether a tap
 * restyles only, runs the caller's command, or does nothing.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FilterButton : Frame
    {
        public ICommand Command
        {
            set
            {
                // The wrapper restyles the frame, waits 160 ms, then runs the caller's command
                // with CommandParameter as read at tap time.
                IconGesture.Command = new Command(async () =>
                {
                    FilterButton_Released();

                    // Adding delay just for a little visual feedback before navigation
                    await Task.Delay(160);

                    value.Execute(CommandParameter);
                });
            }
        }

        public object CommandParameter { private get; set; }

        private bool isFiltered;
        /// <summary>
        /// true applies the filtered styles and removes the tap command, so the button ignores taps
        /// until Command or IsFilterEnabled installs one again.
        /// </summary>
        public bool IsFiltered
        {
            get => isFiltered;
            set
            {
                isFiltered = value;
                if (value == true)
                {
                    Style = Resources["WithFilterStyle"] as Style;
                    Icon.Style = Resources["IconWithFilterStyle"] as Style;
                    IconGesture.Command = null;
                }
                else
                {
                    // The field is already false in this branch, so these always pick the normal
                    // styles.
                    Style = IsFiltered == true ? Resources["WithFilterStyle"] as Style : Resources["NormalStyle"] as Style;
                    Icon.Style = IsFiltered == true ? Resources["IconWithFilterStyle"] as Style : Resources["IconStyle"] as Style;
                }
            }
        }

        private bool isFilterEnabled;
        public bool IsFilterEnabled
        {
            get => isFilterEnabled;
            set
            {
                isFilterEnabled = value;
                // true installs a command that only restyles, replacing any command given through
                // Command. false removes tap handling altogether.
                IconGesture.Command = IsFilterEnabled == true ? new Command(() => FilterButton_Released()) : null;
            }
        }

        public FilterButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The release styling: the frame and its icon take the style of the current filter state.
        /// </summary>
        private void FilterButton_Released()
        {
            Style = Resources[IsFiltered ? "WithFilterStyle" : "NormalStyle"] as Style;
            Icon.Style = Resources[IsFiltered ? "IconWithFilterStyle" : "IconStyle"] as Style;
        }

        /// <summary>
        /// Both callbacks forward bound values to the setters. newValue must be a bool, because
        /// unboxing null throws.
        /// </summary>
        private static void OnIsFilteredChanged(BindableObject bindable, object oldValue, object newValue)
        {
            FilterButton Handler = (FilterButton)bindable;
            Handler.IsFiltered = (bool)newValue;
        }
        private static void OnIsFilterEnabledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            FilterButton Handler = (FilterButton)bindable;
            Handler.IsFilterEnabled = (bool)newValue;
        }
    }
}
