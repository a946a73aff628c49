/*
 * Groups review rows under a section: Title, SubTitle and Collection are readable, while
 * CategoryTitle and ReviewRowModelList are write-only. PropertyChanged is raised only through
 * OnPropertyChanged, and no setter here calls it.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed class ReviewModel : INotifyPropertyChanged
    {
        #region Fields
        private string _categoryTitle;
        #endregion

        #region Event Handlers
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// NoInlining keeps this method a distinct stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void OnPropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public string CategoryTitle { private get; set; }

        public ObservableCollection<ReviewRowModel> ReviewRowModelList { private get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        /// <summary>
        /// Starts as null, so callers must assign it before reading it.
        /// </summary>
        public ObservableCollection<ReviewRowModel> Collection { get; set; }
        /// <summary>A section shown to the primary applicant alone.</summary>
        public bool IsOnlyPrimaryApplicant { get; set; }
    }
}
