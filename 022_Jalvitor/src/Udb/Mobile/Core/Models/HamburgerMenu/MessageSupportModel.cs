using Jalvitor.Udb.Models.MessageCenter;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu
{
    /// <summary>
    /// Extends Question with display and tap data for a support row.
    /// </summary>
    public sealed class MessageSupportModel : Question
    {
        public Command<MessageSupportModel> RowTappedCommand { get; set; }
        public string GroupHeader { get; set; }
        public string AdvisorName { get; set; }
        public string AccountNumber { get; set; }
        public string BankAcronym { get; set; }
        public Xamarin.Forms.ImageSource IconSource { get; set; }
        public bool ShowIcon { get; set; }
        public Jalvitor.Udb.Mobile.Core.Constants.AppSettings.HelpCenterActionType FlowType { get; set; }
    }
}
