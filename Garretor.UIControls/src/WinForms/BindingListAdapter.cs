/*
 * Keeps a BindingList in step with an ObservableCollection, holding only the source items that
 * pass an optional predicate. The constructor subscribes to the source's CollectionChanged event.
 * Single adds and removes are mirrored item by item, while resets and any other change rebuild the
 * list through ApplyFilter. Setting FilterPredicate also rebuilds the list and then raises a
 * reset. Dispose detaches from the source; until then, the source's event holds a reference to the
 * adapter.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Garretor.UIControls.WinForms
{
    public class BindingListAdapter<T>: BindingList<T>, IDisposable
    {
        private readonly ObservableCollection<T> _underlyingList;
        /// <summary>
        /// Null shows every source item.
        /// </summary>
        private Func<T, bool>? _filterPredicate;
        
        public BindingListAdapter(ObservableCollection<T> list)
        {
            _underlyingList = list ?? throw new ArgumentNullException(nameof(list));
            _underlyingList.CollectionChanged += OnCollectionChanged;
        }
        
        public Func<T, bool>? FilterPredicate
        {
            get { return this._filterPredicate; }
            set
            {
                this._filterPredicate = value;
                ApplyFilter();
                // ResetBindings tells bound controls to re-read the rebuilt list as a whole.
                ResetBindings();
            }
        }
        
        /// <summary>
        /// Rebuilds from scratch in source order, so the shown order matches the source.
        /// </summary>
        private void ApplyFilter()
        {
            ClearItems();
            
            foreach (T item in _underlyingList)
            {
                if (this._filterPredicate == null || this._filterPredicate(item))
                {
                    Add(item);
                }
            }
        }
        
        private void OnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        T item = (T)e.NewItems![0]!;
                        
                        // Example: the source holds A, B, C and the adapter shows A and C.
                        // Inserting D at source index 2 gives A, B, D, C. Only A sits before index
                        // 2, so D goes to position 1.
                        if (this._filterPredicate == null || this._filterPredicate(item))
                        {
                            // The item goes after the shown items that precede it in the source;
                            // InsertItem raises the one ItemAdded notification.
                            InsertItem(this.Count(shown => _underlyingList.IndexOf(shown) < e.NewStartingIndex), item);
                        }
                        
                        break;
                    }
                case NotifyCollectionChangedAction.Remove:
                    {
                        T item = (T)e.OldItems![0]!;
                        // IndexOf finds the first equal item, so with duplicates the earliest copy
                        // is removed. RemoveItem raises the one ItemDeleted notification.
                        int index = IndexOf(item);
                        
                        if (index >= 0)
                        {
                            RemoveItem(index);
                        }
                        
                        break;
                    }
                case NotifyCollectionChangedAction.Reset:
                    ApplyFilter();
                    OnListChanged(new(ListChangedType.Reset, -1));
                    break;
                // Replace and Move are not patched in place; the list is rebuilt and announced as
                // a reset.
                default:
                    ApplyFilter();
                    OnListChanged(new(ListChangedType.Reset, -1));
                    break;
            }
        }
        
        public void Dispose()
        {
            _underlyingList.CollectionChanged -= OnCollectionChanged;
        }
    }
}
