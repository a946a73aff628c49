using System.Collections.ObjectModel;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// The limit form's comment, typed on its page: the request's justification (its first body
    /// item); an empty one leaves no comment.
    /// </summary>
    public sealed partial class RequestLimitIncreaseViewModel
    {
        private string _commentEntryText;

        public string CommentEntryText
        {
            get => _commentEntryText;
            set
            {
                _commentEntryText = value;
                Comment = string.IsNullOrWhiteSpace(value) ? new ObservableCollection<BodyItemModel>() : new ObservableCollection<BodyItemModel> { new BodyItemModel { Text = value } };
            }
        }
    }

    /// <summary>One limit of a limit request: the amount asked and its dates ("start - end").</summary>
    public sealed class LimitType
    {
        public double LimitRequestAmount { get; set; }
        public string LimitRequestDateRange { get; set; }
    }

    /// <summary>An object of a request with the reference it goes under.</summary>
    public sealed class AssociatedObjectRef<T>
    {
        public int ObjectRef { get; set; }
        public T Object { get; set; }
    }

    public static class DebitCardFormExtensions
    {
        /// <summary>The number typed (current culture); text that is no number throws.</summary>
        public static double ToDouble(this string value) => double.Parse(value, CultureInfo.CurrentCulture);
    }
}
