/*
 * A StackLayout list that runs a selection pass each time a non-null collection is assigned to
 * ItemsSource. The pass works on a newly constructed item, not one taken from the collection, and
 * goes through SetItemsSelected and then SetADADescription.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Lists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SystemNudgeList : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(ObservableCollection<SystemNudgeListItem>), typeof(SystemNudgeList), null, propertyChanged: OnItemsSourceChanged);

        public ObservableCollection<SystemNudgeListItem> ItemsSource { get { return (ObservableCollection<SystemNudgeListItem>)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }

        public SystemNudgeList ()
        {
            // Creates the named XAML elements, including ZZStackHeader, that the selection pass
            // changes.
            InitializeComponent();
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Clearing the source skips the pass, so the header keeps its current visibility.
            if (newValue == null)
                return;

            var control = (SystemNudgeList)bindable;
            control.HandleItemSelected(new SystemNudgeListItem());
        }

        /// <summary>
        /// Applies a selected nudge to the list, then refreshes what a screen reader says.
        /// </summary>
        void HandleItemSelected(SystemNudgeListItem itemSelected)
        {
            SetItemsSelected(itemSelected);
            SetADADescription();
        }

        void SetADADescription()
        {
        }

        void SetItemsSelected(SystemNudgeListItem itemSelected)
        {
            // Only PermissionNeeded hides the header; other types leave it as it was, and nothing
            // here shows it again.
            if (itemSelected.Type == SystemNudgeViewCellType.PermissionNeeded)
            {
                ZZStackHeader.IsVisible = false;
            }
        }
    }
}
