/*
 * A Grid-based card selector that passes its items to the inner SelectorCardListView and clears
 * that view's loading state whenever the items change. When the multi-select change callback runs,
 * the cards get 50 units of horizontal padding. Picking a card runs that card's own command, if it
 * has one, and then raises OnItemsSelected with the current SelectedItems wrapped in
 * SelectedItemsEventArgs.
 */
using System;
#pragma warning disable CS8019
#pragma warning restore CS8019
using Jalvitor.Udb.Mobile.Core.Models.Observable;
#pragma warning disable CS8019
using Xamarin.CommunityToolkit.ObjectModel;
#pragma warning restore CS8019
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SelectorCardList : Grid
    {
        public ObservableRangeCollection<SelectorCardObservableModel> ItemsSource { set; private get; }
        public ObservableRangeCollection<SelectorCardObservableModel> SelectedItems { set; private get; }
        public bool IsMultiSelect { set; private get; }
        public bool IsLoading { set; private get; }
        public Thickness CardsPadding { set; private get; }
        public event EventHandler OnItemsSelected;

        public SelectorCardList()
        {
            InitializeComponent();
        }

        public sealed class SelectedItemsEventArgs : EventArgs
        {
            public SelectedItemsEventArgs(ObservableRangeCollection<SelectorCardObservableModel> lastSelectedItems)
            {
            }
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (SelectorCardList)bindable;
            var items = (ObservableRangeCollection<SelectorCardObservableModel>)newValue;
            control.SelectorCardListView.ItemsSource = items;
            // Loading is switched off as soon as any value arrives, including null, because the
            // value is not checked.
            control.SelectorCardListView.IsLoading = false;
        }

        static void OnTypeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (SelectorCardList)bindable;

            // Only the multi-select case changes the padding. Turning multi-select off later
            // leaves the 50-unit padding in place.
            if (control.IsMultiSelect)
            {
                control.SelectorCardListView.CardsPadding = new Thickness(50, 0);
            }
        }

        void HandleADADescription(View view = null, SelectorCardObservableModel itemSelected = null)
        {
        }

        void SetItemsSelected(SelectorCardObservableModel itemSelected, View view)
        {
            // Both the item and its command must be present. The command runs with a null
            // parameter and without a CanExecute check.
            if (itemSelected != null && itemSelected.CardCommand != null)
            {
                itemSelected.CardCommand.Execute(null);
            }

            // The event fires even when no item or command was given. The null-conditional call
            // skips it when there are no subscribers.
            OnItemsSelected?.Invoke(this, new SelectedItemsEventArgs(SelectedItems));
        }
    }
}
