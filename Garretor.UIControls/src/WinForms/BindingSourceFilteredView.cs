/*
 * A BindingSource that forwards its FilterPredicate to a BindingListAdapter data source, both when
 * the predicate changes and when the DataSource is replaced.
 */
using System;
using System.Windows.Forms;

namespace Garretor.UIControls.WinForms
{
    public class BindingSourceFilteredView<T>: BindingSource
    {
        private Func<T, bool>? _filterPredicate;

        public BindingSourceFilteredView()
        {
            DataSourceChanged += (o, e) => UpdateUnderlyingFilter();
        }

        public Func<T, bool>? FilterPredicate
        {
            get { return this._filterPredicate; }
            set
            {
                this._filterPredicate = value;
                UpdateUnderlyingFilter();
            }
        }

        private void UpdateUnderlyingFilter()
        {
            if (DataSource is BindingListAdapter<T> bindingList)
            {
                bindingList.FilterPredicate = FilterPredicate;
            }
            else if (DataSource != null)
            {
                // This is also raised from the DataSourceChanged handler, so assigning another
                // list type fails after the new source is already set. A null source just keeps
                // the predicate for later.
                throw new InvalidOperationException("DataSource must be of type BindingListAdapter<T>.");
            }
        }
    }
}
