using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.Models.DTOs
{
    /// <summary>
    /// Result handed back when a modal dialog closes, carrying the pressed button and any card
    /// selections made in it.
    /// </summary>
    public sealed class DialogModalPopupResult
    {
        [JsonProperty("button")]
        public string Button { get; set; }

        /// <summary>The button pressed, under the name the address screens read (and trim) it by.</summary>
        public string Result { get => Button; set => Button = value; }
        /// <summary>
        /// The text of the button the selector dialog was closed with.
        /// </summary>
        public string DialogResultAction { get; set; }
        /// <summary>
        /// The JSON key "newCard" maps to SelectorCard, not to Card, so renaming either side breaks
        /// deserialization of that field.
        /// </summary>
        [JsonProperty("newCard")]
        public ObservableRangeCollection<SelectorCardObservableModel> SelectorCard { get; set; }
        /// <summary>
        /// The JSON key "card" fills Card; it is a separate list from SelectorCard and uses a
        /// different item type.
        /// </summary>
        [JsonProperty("card")]
        public ObservableCollection<JalvitorSelectorCardItem> Card { get; set; }
        /// <summary>
        /// The pressed button under the name the dialog's view model sets it by.
        /// </summary>
        [JsonIgnore]
        public string Response { get => Button; set => Button = value; }
        /// <summary>
        /// What the dialog was opened with, handed back to its caller.
        /// </summary>
        [JsonProperty("additionalInfo")]
        public string AdditionalInfo { get; set; }
        /// <summary>A popup closed with no choice, and the choice it closed with.</summary>
        public bool Canceled { get; set; }
        public string Value { get; set; }

        /// <summary>The popup to show and its text (the enrollment's result and address popups).</summary>
        [JsonIgnore]
        public PopupType PopupModalType { get; set; }
        [JsonIgnore]
        public string PopupModalText { get; set; }

        /// <summary>
        /// The result as the text (JSON) a page waiting for a text result reads.
        /// </summary>
        public string ToTextResult() => JsonConvert.SerializeObject(this);
    }

    /// <summary>The popups a DialogModalPopupResult asks for: a result's message, the employer's address.</summary>
    public enum PopupType
    {
        ResultModal,
        USPSPopUpEmployment
    }
}
