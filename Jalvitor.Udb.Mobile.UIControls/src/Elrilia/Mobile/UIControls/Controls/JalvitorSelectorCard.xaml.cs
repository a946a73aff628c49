/*
 * Shows a list of JalvitorSelectorCardItem entries and keeps a private collection of the selected
 * ones. Setting ElementList binds the list to ItemList, auto-selects it when it holds exactly one
 * item, and attaches handlers. Each time any item's IsSelected changes, that item is restyled and
 * the selection is rebuilt. A change to the list itself also rebuilds the selection, in list
 * order.
 */
using System;
using System.Collections.ObjectModel;
using Jalvitor.Elrilia.Mobile.Core.Constants;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    public partial class JalvitorSelectorCard : StackLayout
    {
        /// <summary>
        /// Holds the selected items. It is cleared and refilled from the IsSelected flags after
        /// each collection change and each IsSelected change.
        /// </summary>
        private readonly ObservableCollection<JalvitorSelectorCardItem> selectedItems = new ObservableCollection<JalvitorSelectorCardItem>();

        private bool isMultiSelectAllowed;

        public ObservableCollection<JalvitorSelectorCardItem> ElementList
        {
            set
            {
                OnElementListPropertyChanged(this, null, value);
            }
        }

        /// <summary>
        /// The value must not be null, since it is enumerated straight away. The copied items last
        /// only until the next rebuild from IsSelected flags replaces them.
        /// </summary>
        public ObservableCollection<JalvitorSelectorCardItem> SelectedItems
        {
            set
            {
                selectedItems.Clear();

                foreach (var selected in value)
                {
                    selectedItems.Add(selected);
                }

            }
        }

        public bool IsMultiSelectAllowed
        {
            set
            {
                isMultiSelectAllowed = value;
            }
        }

        public JalvitorSelectorCard()
        {
            InitializeComponent();
        }

        static void OnElementListPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as JalvitorSelectorCard;
            var value = (ObservableCollection<JalvitorSelectorCardItem>)newValue;

            control.CreateView(value);
        }

        private void CreateView(ObservableCollection<JalvitorSelectorCardItem> list)
        {
            // A null or empty list returns early and leaves ItemsSource and all handlers
            // unchanged. Past this guard, Count <= 1 means exactly one item, which is then styled
            // as selected.
            if (list is null || list.Count < 1) return;
            if (list.Count <= 1)
            {
                list[0].PageBackgroundColor = (Color)Application.Current.Resources[StyleConstants.WhiteBackgroundKey];
                list[0].PageFontColor = (Color)Application.Current.Resources[StyleConstants.AC4ColorKey];
                list[0].IsSelected = true;
            }

            ItemList.ItemsSource = list;

            // Handlers are added on every call. Setting ElementList to the same list twice makes
            // each rebuild run twice, and items added to the list later get no PropertyChanged
            // handler.
            list.CollectionChanged += (s, e) =>
            {
                selectedItems.Clear();

                foreach (var item in list)
                {
                    if (item.IsSelected)
                        selectedItems.Add(item);
                }
            };

            foreach (var item in list)
            {
                // Each item's handler acts only on IsSelected. It does not clear other items, so
                // several can be selected at once. For example, selecting A and then B leaves the
                // collection holding [A, B] in list order.
                item.PropertyChanged += (s, e) =>
                {
                    switch (e.PropertyName)
                    {
                        case var expression when expression.Equals(nameof(item.IsSelected)):

                            if (item.IsSelected)
                            {
                                item.PageBackgroundColor = (Color)Application.Current.Resources[StyleConstants.WhiteBackgroundKey];
                                item.PageFontColor = (Color)Application.Current.Resources[StyleConstants.AC4ColorKey];
                            }
                            else if (!item.IsSelected)
                            {
                                item.PageBackgroundColor = Color.Transparent;
                                item.PageFontColor = (Color)Application.Current.Resources[StyleConstants.JalvitorGray73ColorKey];
                            }

                            selectedItems.Clear();
                            foreach (var listItem in list)
                            {
                                if (listItem.IsSelected)
                                    selectedItems.Add(listItem);
                            }

                            break;
                        default:
                            break;
                    }
                };
            }
        }
    }
}
