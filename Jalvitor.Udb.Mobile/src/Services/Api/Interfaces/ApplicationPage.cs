using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Services.Api.Interfaces
{
    /// <summary>
    /// The trading enrollment's pages, by the key its screens open them with
    /// (ViewModelLocator.ResolvePageModel).
    /// </summary>
    public enum ApplicationPage
    {
        DialogPopup,
        SignDisclosure,
        TaxID,
        InvestorProfile,
        EnrollmentSelection
    }

    /// <summary>A dialog popup's button: its text and what it runs.</summary>
    public sealed class DialogPopupButtonInfo
    {
        public Func<Task> ButtonAction { get; set; }
        public string ButtonText { get; set; }
    }

    /// <summary>
    /// A page to open, by its key, with what it is handed: its buttons, parameters, titles and
    /// subtitle, and named values set on it (a popup's "MessageTitle" and "Message").
    /// </summary>
    public sealed class ApplicationPageModel
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public ApplicationPageModel(ApplicationPage page) => Page = page;

        public ApplicationPage Page { get; }
        public List<DialogPopupButtonInfo> Buttons { get; set; } = new List<DialogPopupButtonInfo>();
        public IDictionary<string, string> Parameters { get; set; } = new Dictionary<string, string>();
        public List<string> Titles { get; set; } = new List<string>();
        public string Subtitle { get; set; }

        public object this[string name]
        {
            get => _values.TryGetValue(name, out var value) ? value : null;
            set => _values[name] = value;
        }
    }
}
