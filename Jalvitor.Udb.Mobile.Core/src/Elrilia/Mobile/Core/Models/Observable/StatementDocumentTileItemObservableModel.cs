using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    /// <summary>
    /// Statement or document tile; Data carries the underlying item of type T beside the displayed
    /// date and type text.
    /// </summary>
    public sealed partial class StatementDocumentTileItemObservableModel<T> : ObservableObject
    {
        /// <summary>Which tile option the item is (TileFlag's values: statements, documents), and the
        /// key its document is cached and fetched by.</summary>
        public string TypeFlag { get; set; }
        public string GetCachedKey() => Data is Jalvitor.Elrilia.Models.Documents.V2.DocumentV2 document ? document.Key : Data?.ToString();

        string _date;
        public string Date { get => _date; set => SetProperty(ref _date, value); }

        string _type;
        public string Type { get => _type; set => SetProperty(ref _type, value); }

        T _data;
        /// <summary>
        /// SetProperty compares with EqualityComparer&lt;T&gt;.Default, so for a reference type
        /// assigning the same instance raises no notification.
        /// </summary>
        public T Data { get => _data; set => SetProperty(ref _data, value); }

        /// <summary>The row as a details screen's statements tile shows it: the document, its texts and its tap.</summary>
        public T Model { get => Data; set => Data = value; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Description { get; set; }
        public System.Windows.Input.ICommand TapCommand { get; set; }
    }
}
