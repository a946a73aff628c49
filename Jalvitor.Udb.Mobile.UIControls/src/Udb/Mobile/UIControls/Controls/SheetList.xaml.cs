/*
 * Shows a list of selectable sheet items and keeps a spoken Spanish summary of the current
 * selection in ContentFrameADADescription. Setting ItemsSource hands the collection to listView
 * and recomputes the summary, and setting Type picks the selection template. SetItemsSelected
 * rebuilds the items as new models whose command toggles one cell, recolors its frame and label,
 * refills SelectedItems, raises OnItemsSelected and recomputes the summary. The public properties
 * have setters only, so every read inside the control goes through GetValue.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    using System.Linq;

    using Jalvitor.Udb.Mobile.Core.Models.Observable;
    using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;


    using SX = Syncfusion.XForms;

    using Xamarin.CommunityToolkit.ObjectModel;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SheetList : Grid
    {
        #region ItemsSource

        /// <summary>
        /// The default collection is created once and shared by every SheetList that never sets
        /// ItemsSource; its change callback does not run for that default, so listView gets no
        /// source until a value is assigned.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource),
            typeof(ObservableRangeCollection<SheetListItemObservableModel>),
            typeof(SheetList),
            new ObservableRangeCollection<SheetListItemObservableModel>(),
            propertyChanged: OnItemsSourceChanged);

        #endregion

        #region SelectedItems

        /// <summary>
        /// Unlike ItemsSource, each SheetList gets its own default instance; the selection command
        /// refills it with ReplaceRange.
        /// </summary>
        public static readonly BindableProperty SelectedItemsProperty =
            BindableProperty.Create(
                nameof(SelectedItems),
                typeof(ObservableRangeCollection<SheetListItemObservableModel>),
                typeof(SheetList),
                defaultValueCreator: bindable => new ObservableRangeCollection<SheetListItemObservableModel>());

        #endregion

        #region SheetListType

        /// <summary>
        /// Changing Type swaps the selection template through OnTypeChanged; the default value
        /// Default leaves the template as the XAML declares it until Type is set.
        /// </summary>
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(
            nameof(Type),
            typeof(SheetListType),
            typeof(SheetList),
            SheetListType.Default,
            propertyChanged: OnTypeChanged);

        #endregion


        #region OnItemsSelected

        public sealed class SelectedItemsEventArgs : System.EventArgs
        {
            /// <summary>
            /// Handlers receive the SelectedItems instance itself, so later selections change what
            /// an earlier handler holds.
            /// </summary>
            public readonly ObservableRangeCollection<SheetListItemObservableModel> LastSelectedItems;

            public SelectedItemsEventArgs(
                ObservableRangeCollection<SheetListItemObservableModel> lastSelectedItems)
            {
                this.LastSelectedItems = lastSelectedItems;
            }
        }

        #endregion

        public ObservableRangeCollection<SheetListItemObservableModel> ItemsSource
        {
            set => this.SetValue(ItemsSourceProperty, value);
        }

        public ObservableRangeCollection<SheetListItemObservableModel> SelectedItems
        {
            set => this.SetValue(SelectedItemsProperty, value);
        }

        public SheetListType Type
        {
            set => this.SetValue(TypeProperty, value);
        }

        /// <summary>
        /// Declared as a plain EventHandler, so handlers must cast the EventArgs to
        /// SelectedItemsEventArgs to read LastSelectedItems.
        /// </summary>
        public event System.EventHandler OnItemsSelected;

        public SheetList()
        {
            this.InitializeComponent();
        }

        private static void OnItemsSourceChanged(
            BindableObject bindable,
            object oldValue,
            object newValue)
        {
            var view = bindable as SheetList;

            // A value that is not an ObservableRangeCollection of SheetListItemObservableModel
            // becomes null here, which clears the list.
            view.listView.ItemsSource = newValue as ObservableRangeCollection<SheetListItemObservableModel>;

            view.HandleADADescription();
        }

        private static void OnTypeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as SheetList;

            view.SetType();
        }

        private void SetType()
        {
            // Only Multiple uses the checkbox template; every other SheetListType falls to the
            // true/false template. Both keys must exist in this control's Resources.
            this.selectionView.DataTemplate = (SheetListType)this.GetValue(TypeProperty) switch
            {
                SheetListType.Multiple => this.Resources["checkBoxSelectionTemplate"] as DataTemplate,
                _ => this.Resources["trueFalseSelectionTemplate"] as DataTemplate,
            };
        }

        /// <summary>
        /// Both arguments are null when called from OnItemsSourceChanged, so that path only counts
        /// selections; the command passes its view and toggled cell.
        /// </summary>
        private void HandleADADescription(
            View view = null,
            SheetListItemObservableModel itemSelected = null)
        {
            // Runs when ItemsSource is set to null, including the null assignment that
            // SetItemsSelected makes before restoring the collection.
            if (this.GetValue(ItemsSourceProperty) is null)
            {
                return;
            }

            // The query is deferred, so each Any, Count and FirstOrDefault below enumerates
            // ItemsSource again.
            var selectedItems = from item in (ObservableRangeCollection<SheetListItemObservableModel>)this.GetValue(ItemsSourceProperty)
                                where item.IsItemSelected == true
                                select item.Description;

            switch ((SheetListType)this.GetValue(TypeProperty))
            {
                case SheetListType.Multiple:
                    // With three selected items this reads "Se han seleccionado 3 elementos", and
                    // with none it reads "Se han seleccionado 0 elementos".
                    this.ContentFrameADADescription =
                        $"Se han seleccionado {selectedItems.Count()} elementos";
                    break;
                default:
                    // Written first as the fallback, so it stays when nothing is selected and no
                    // toggled cell is passed in.
                    this.ContentFrameADADescription = "Ninguno seleccionado aún";

                    if (selectedItems.Any())
                    {
                        if (selectedItems.Count() > 1)
                        {
                            this.ContentFrameADADescription =
                                $"Se han seleccionado {selectedItems.Count()} elementos";
                        }
                        else
                        {
                            // With exactly one selected item whose Description is "A", this gives
                            // "A seleccionado".
                            this.ContentFrameADADescription =
                                $"{selectedItems.FirstOrDefault()} seleccionado";
                        }
                    }
                    else if (view is not null && itemSelected is not null)
                    {
                        // Only reached when no item in ItemsSource is selected yet the passed cell
                        // reports itself selected.
                        if (itemSelected.IsItemSelected)
                        {
                            this.ContentFrameADADescription = $"{itemSelected.Description} seleccionado";
                            this.SetItemsSelected(itemSelected, view);
                        }
                    }

                    break;
            }
        }

        private void SetItemsSelected(
            SheetListItemObservableModel itemSelected,
            View view)
        {
            var collection = new ObservableRangeCollection<SheetListItemObservableModel>();
            // Copies the current items so the dictionary below can be built before the collection
            // is cleared and refilled.
            collection.ReplaceRange((ObservableRangeCollection<SheetListItemObservableModel>)this.GetValue(ItemsSourceProperty));

            // ToDictionary throws if two items share a Description, so descriptions must be
            // unique. Each value is true for every item that reaches it, so the lookups in the
            // command resolve to the Selected frame and label names.
            var items = collection.ToDictionary(x => x.Description, x => x is not null);

            collection.Clear();

            foreach (var item in items)
            {
                this.UpdateSelectedItemsCount(itemSelected, view);

                // Each entry becomes a new model, and only the one whose Description equals
                // itemSelected's is marked selected. For A, B, C with B chosen, the result is A
                // false, B true, C false, so any earlier selection is dropped.
                collection.Add(
                    new SheetListItemObservableModel()
                    {
                        Description = item.Key,
                        IsItemSelected = item.Key.Equals(itemSelected.Description) ? true : false,
                        UIContentView = view,
                        Collection= collection,
                        Selections = this.Resources["trueFalseSelectionTemplate"] as DataTemplate,
                        OnContentViewSelectedCommand = new Command(() =>
                        {
                            // The cell is found by Description in the captured collection at tap
                            // time, not through the model built in this loop iteration.
                            var selectedCell = collection.FirstOrDefault(model => model.Description.Equals(item.Key));

                            selectedCell.IsItemSelected = !selectedCell.IsItemSelected;

                            selectedCell.Collection = collection;

                            selectedCell.UIContentView = view;

                            view.FindByName<Frame>(item.Value
                                ? "SelectedContentFrame"
                                :
                                "UnselectedContentFrame").BorderColor = selectedCell.IsItemSelected
                                        ? Color.FromHex(COLOR_AXOSBLUE)
                                        : Color.FromHex(COLOR_BORDER);

                            ((ObservableRangeCollection<SheetListItemObservableModel>)this.GetValue(SelectedItemsProperty)).ReplaceRange(
                                from selectedItem in this.listView.ItemsSource.Cast<SheetListItemObservableModel>()
                                where selectedItem.IsItemSelected == true
                                select selectedItem);

                            this.RefreshSelectedItemsCount();

                            view.FindByName<Label>(item.Value
                                ? "SelectedContentLabel"
                                : "UnselectedContentLabel")
                                        .TextColor = selectedCell.IsItemSelected
                                            ? Color.FromHex(COLOR_AXOSBLUE)
                                            : Color.FromHex(COLOR_PROFILE_LABEL);

                            this.OnItemsSelected?.Invoke(
                                this,
                                new SelectedItemsEventArgs((ObservableRangeCollection<SheetListItemObservableModel>)this.GetValue(SelectedItemsProperty)));

                            // Assigning the same collection instance again does not raise the
                            // change callback, so listView is not rebound here.
                            this.ItemsSource = collection;

                            this.HandleADADescription(view, selectedCell);
                        }),
                    });
            }

            // Setting null first makes the next assignment a real change, so OnItemsSourceChanged
            // runs for the rebuilt collection and rebinds listView even when it is the same
            // instance.
            this.ItemsSource = null;

            this.ItemsSource = collection;
        }
    }
}
