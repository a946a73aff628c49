/*
 * Acts as one titled group of vertical rows that a grouped list can bind to directly, because the
 * group is itself an ObservableCollection of its rows. Title, Group and GroupTitle all name one
 * stored heading. Items, ProductItems and List each return a fresh copy of the rows when read, or
 * replace all of them when set.
 */
using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices
{
    /// <summary>
    /// Product Services Vertical Group Display Model
    /// </summary>
    public sealed partial class ProductServicesVerticalGroupDisplayModel : ObservableCollection<ProductServicesVerticalDisplayModel>
    {
        string _groupTitle = null!;
        public string GroupTitle
        {
            get { return _groupTitle; }
            private set { _groupTitle = value; }
        }

        /// <summary>
        /// The group's heading (its GroupTitle) and its rows (the collection's own items).
        /// </summary>
        public string Title
        {
            get => GroupTitle;
            set => GroupTitle = value;
        }

        public string Group
        {
            get => GroupTitle;
            set => GroupTitle = value;
        }

        /// <summary>
        /// Hides the base class's protected Items. Reading it returns a new copy, so adding to that
        /// copy leaves the group unchanged. Setting it to null throws when the copy is made.
        /// </summary>
        public new ObservableCollection<ProductServicesVerticalDisplayModel> Items
        {
            get => new ObservableCollection<ProductServicesVerticalDisplayModel>(this);
            set => List = new System.Collections.Generic.List<ProductServicesVerticalDisplayModel>(value);
        }

        public ObservableCollection<ProductServicesVerticalDisplayModel> ProductItems
        {
            get => Items;
            set => Items = value;
        }

        public System.Collections.Generic.List<ProductServicesVerticalDisplayModel> List
        {
            get => new System.Collections.Generic.List<ProductServicesVerticalDisplayModel>(this);
            // Clears the group, then adds each row one by one, which raises a Reset event and then
            // one Add event per row. For example, assigning 3 rows to a group of 5 leaves Count at
            // 3. A null value fails in the loop after Clear has run, leaving the group empty.
            set
            {
                Clear();
                foreach (var row in value)
                {
                    Add(row);
                }
            }
        }
    }
}
