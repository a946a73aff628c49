using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Runtime.CompilerServices;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.Models.Tiles
{
    /// <summary>
    /// The statementDocument tile view model
    /// </summary>
    public sealed partial class StatementDocumentTileViewModel<T> : ObservableObject
    {
        public StatementDocumentTileViewModel()
        {
        }

        /// <summary>
        /// A tile of the given documents, one item each (the tile shows its empty state when there are
        /// none); the owner is the screen that shows it.
        /// </summary>
        public StatementDocumentTileViewModel(System.Collections.Generic.IEnumerable<T> documents, object owner = null)
        {
            Owner = owner;
            foreach (var document in documents ?? System.Linq.Enumerable.Empty<T>())
                tileItemList.Add(new StatementDocumentTileItemObservableModel<T> { Data = document });
            ShowEmptyState = tileItemList.Count == 0;
        }

        public object Owner { get; }
        public int? TotalDocumentsCount { get; set; }

        private bool _showEmptyState;
        private ObservableCollection<StatementDocumentTileItemObservableModel<T>> tileItemList = new();
        /// <summary>
        /// Raises change notification through SetProperty only when the value actually changes.
        /// </summary>
        public bool ShowEmptyState { get => this._showEmptyState; [MethodImpl(MethodImplOptions.NoInlining)] set => SetProperty(ref this._showEmptyState, value); }
        /// <summary>
        /// The setter raises no change notification, so a binding keeps the old collection when it
        /// is replaced; change its items instead. Starts empty, never null.
        /// </summary>
        public ObservableCollection<StatementDocumentTileItemObservableModel<T>> TileItemList { get => this.tileItemList; [MethodImpl(MethodImplOptions.NoInlining)] set => this.tileItemList = value; }

        /// <summary>The tile's header (its title and action), its empty texts, and the rows it shows.</summary>
        public string Title { get; set; }
        public string HeaderActionText { get; set; }
        public System.Windows.Input.ICommand HeaderActionCommand { get; set; }
        public string EmptyTextTitle { get; set; }
        public string EmptyTextDescription { get; set; }
        public bool ShowOnlyHeaderWhenCollectionIsEmptyOrLoading { get; set; }
        public ObservableCollection<StatementDocumentTileItemObservableModel<T>> CollectionView => tileItemList;

        /// <summary>The tile's rows, one for each item given, made by the function.</summary>
        public void LoadData<TItem>(System.Collections.Generic.IEnumerable<TItem> items, System.Func<TItem, StatementDocumentTileItemObservableModel<T>> toRow)
        {
            tileItemList.Clear();
            foreach (var item in items)
                tileItemList.Add(toRow(item));
            ShowEmptyState = tileItemList.Count == 0;
        }
   }
}
