// Stand-in for Xamarin.CommunityToolkit's ObservableRangeCollection (package not served here): only the members this app calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    /// <summary>
    /// An ObservableCollection that adds, removes and replaces many items with one
    /// CollectionChanged event instead of one per item.
    /// </summary>
    public class ObservableRangeCollection<T> : ObservableCollection<T>
    {
        public ObservableRangeCollection()
        {
        }

        public ObservableRangeCollection(IEnumerable<T> collection) : base(collection)
        {
        }

        /// <summary>
        /// Adds the items at the end. Add mode raises one Add event carrying the new items and
        /// their start index; Reset mode raises one Reset event.
        /// </summary>
        public void AddRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Add)
        {
            if (notificationMode != NotifyCollectionChangedAction.Add && notificationMode != NotifyCollectionChangedAction.Reset)
                throw new ArgumentException("Mode must be either Add or Reset for AddRange.", nameof(notificationMode));
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            CheckReentrancy();

            var startIndex = Count;
            var added = new List<T>();
            foreach (var item in collection)
            {
                Items.Add(item);
                added.Add(item);
            }

            if (added.Count == 0)
                return;

            RaiseCountAndIndexer();
            if (notificationMode == NotifyCollectionChangedAction.Reset)
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            else
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, added, startIndex));
        }

        /// <summary>
        /// Removes the first occurrence of each item. Reset mode (the default) raises one Reset
        /// event; Remove mode raises one Remove event per removed item with its old index.
        /// </summary>
        public void RemoveRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Reset)
        {
            if (notificationMode != NotifyCollectionChangedAction.Remove && notificationMode != NotifyCollectionChangedAction.Reset)
                throw new ArgumentException("Mode must be either Remove or Reset for RemoveRange.", nameof(notificationMode));
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            CheckReentrancy();

            if (notificationMode == NotifyCollectionChangedAction.Reset)
            {
                var removedAny = false;
                foreach (var item in collection.ToList())
                    removedAny |= Items.Remove(item);

                if (!removedAny)
                    return;

                RaiseCountAndIndexer();
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                return;
            }

            var removed = new List<KeyValuePair<int, T>>();
            foreach (var item in collection.ToList())
            {
                var index = Items.IndexOf(item);
                if (index < 0)
                    continue;
                Items.RemoveAt(index);
                removed.Add(new KeyValuePair<int, T>(index, item));
            }

            if (removed.Count == 0)
                return;

            RaiseCountAndIndexer();
            foreach (var pair in removed)
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, pair.Value, pair.Key));
        }

        /// <summary>
        /// Clears the collection and fills it with the given items, raising one Reset event.
        /// </summary>
        public void ReplaceRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            CheckReentrancy();

            var newItems = collection.ToList();
            var hadItems = Items.Count > 0;
            Items.Clear();
            foreach (var item in newItems)
                Items.Add(item);

            if (!hadItems && newItems.Count == 0)
                return;

            RaiseCountAndIndexer();
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        void RaiseCountAndIndexer()
        {
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
        }
    }
}
