/*
 * Wraps a filter list and an action button in one stack layout, with the items, the selection, the
 * button text, the enabled state and the command held as bindable properties. Choosing a selection
 * takes two steps. The SelectedItems setter first unmarks every item in ItemsSource, then stores
 * the new collection, whose property-changed callback marks each of its items. The selection flag
 * lives on the FullScreenListItem objects themselves, so marking an item that is not in
 * ItemsSource does not change the ItemsSource items.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Lists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FilterListWithButton : StackLayout
    {
        /// <summary>
        /// Filter list whose menu and button area bind to this control's bindable properties.
        /// </summary>
        public FilterListWithButton()
        {
            // Runs first because it creates ContentView1 and FilterMenu; pointing their binding
            // context at this control makes their bindings resolve against the properties declared
            // here rather than the inherited context.
            InitializeComponent();
            ContentView1.BindingContext = this;
            FilterMenu.BindingContext = this;
        }

        /// <summary>
        /// Defaults to true, so the button starts enabled when nothing sets this property.
        /// </summary>
        public static readonly BindableProperty IsButtonEnabledProperty =
            BindableProperty.Create(nameof(IsButtonEnabled), typeof(bool), typeof(FilterListWithButton), true);

        public static readonly BindableProperty ButtonTextProperty =
            BindableProperty.Create(nameof(ButtonText), typeof(string), typeof(FilterListWithButton));

        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(ObservableCollection<FullScreenListItem>), typeof(FilterListWithButton));

        /// <summary>
        /// The items of a new selection are marked selected in the list.
        /// </summary>
        public static readonly BindableProperty SelectedItemsProperty =
            BindableProperty.Create(nameof(SelectedItems), typeof(ObservableCollection<FullScreenListItem>), typeof(FilterListWithButton),
                propertyChanged: (bindable, oldValue, newValue) => ((FilterListWithButton)bindable).EnableFilters((ObservableCollection<FullScreenListItem>)newValue));

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(ButtonCommand), typeof(ICommand), typeof(FilterListWithButton));

        public bool IsButtonEnabled { get => (bool)GetValue(IsButtonEnabledProperty); set => SetValue(IsButtonEnabledProperty, value); }

        public string ButtonText { get => (string)GetValue(ButtonTextProperty); set => SetValue(ButtonTextProperty, value); }

        public ObservableCollection<FullScreenListItem> ItemsSource { get => (ObservableCollection<FullScreenListItem>)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }

        /// <summary>
        /// Has no getter; the stored collection can be read only through
        /// GetValue(SelectedItemsProperty).
        /// </summary>
        public ObservableCollection<FullScreenListItem> SelectedItems
        {
            set
            {
                // Existing filters are cleared before the new selection is stored, so only the
                // items in the new collection end up selected.
                DisableAllFilters();
                SetValue(SelectedItemsProperty, value);
            }
        }

        public ICommand ButtonCommand { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

        /// <summary>
        /// Unselects every item of the list.
        /// </summary>
        private void DisableAllFilters()
        {
            // A null ItemsSource falls back to an empty collection, so the loop does nothing
            // before a list is set.
            foreach (var item in ItemsSource ?? new ObservableCollection<FullScreenListItem>())
                item.IsItemSelected = false;
        }

        private void EnableFilters(ObservableCollection<FullScreenListItem> selectedItems)
        {
            // A null selection also becomes an empty collection; so setting SelectedItems to null
            // runs DisableAllFilters and then marks nothing, leaving every item unselected.
            foreach (var item in selectedItems ?? new ObservableCollection<FullScreenListItem>())
                item.IsItemSelected = true;
        }
    }
}
