using System.Collections.Generic;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A chart's many points in one bindable collection, added as a range (one change notice).
    /// </summary>
    public sealed class BigObservableCollection<T> : ObservableRangeCollection<T>
    {
        public BigObservableCollection(IEnumerable<T> items) : base(items)
        {
        }
    }
}
