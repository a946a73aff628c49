/*
 * A Grid-based list control whose XAML layout holds an inner list view,
 * FullScreenWithTitleWithRightIconListView. The constructor builds that layout and switches off
 * the list's loading state. OnItemsSourceChanged passes each non-null items collection straight to
 * that inner list.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.CommunityToolkit.Extensions;
#pragma warning disable CS8019
#pragma warning restore CS8019
#pragma warning disable CS8019
using Xamarin.CommunityToolkit.ObjectModel;
#pragma warning restore CS8019
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FullScreenWithTitleWithRightIconList : Grid
    {
        public bool IsEmptyStateVisible { set; private get; }
        public string Title { set; private get; }
        public string TitleAutomationId { set; private get; }
        public ObservableCollection<FullScreenWithTitleWithRightIconListModel> ItemsSource { set; private get; }
        public bool IsEditable { set; private get; }
        public string DefaultMessageAutomationId { set; private get; }
        public string DefaultMessage { set; private get; }
        public Color PrimaryTexColor { set; private get; }
        public Color SecondaryTexColor { set; private get; }

        public FullScreenWithTitleWithRightIconList()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the named list view only exists once
            // the XAML has been loaded.
            FullScreenWithTitleWithRightIconListView.IsLoading = false;
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null value is ignored, so the inner list keeps showing its previous collection
            // rather than being cleared.
            if (newValue is null) return;
            // The cast assumes the bindable object is this control; any other type throws
            // InvalidCastException.
            var control = (FullScreenWithTitleWithRightIconList)bindable;
            control.FullScreenWithTitleWithRightIconListView.ItemsSource = (ObservableCollection<FullScreenWithTitleWithRightIconListModel>)newValue;
        }
    }
}
