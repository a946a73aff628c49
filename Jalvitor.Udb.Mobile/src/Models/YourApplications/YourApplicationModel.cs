using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.YourApplications
{
    /// <summary>
    /// A category title and the application rows shown under it.
    /// </summary>
    public sealed class YourApplicationModel
    {
        private string categoryTitle;
        private List<YourApplicationRowModel> yourApplicationRowModelList;

        public string CategoryTitle { set => categoryTitle = value; }
        public List<YourApplicationRowModel> YourApplicationRowModelList { set => yourApplicationRowModelList = value; }

        /// <summary>
        /// The rows of one review section, as the details screen lists them.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<YourApplicationRowModel> YourApplicationRowList { get; set; }
    }
}
