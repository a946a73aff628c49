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
        /// <summary>What a tap on the entry does (the landing's entry kinds).</summary>
        public string Tag { get; set; }
        public Jalvitor.Udb.Mobile.Core.Constants.AppSettings.HelpCenterActionType FlowType { get; set; }

        /// <summary>
        /// A message-centre topic as a menu row: its id, title, code, questions, the page it opens
        /// and whether it is offered.
        /// </summary>
        public int Identifier { get; set; }
        public string Title { get; set; }
        public string MenuCode { get; set; }
        public System.Collections.Generic.List<Question> ChildLinks { get; set; }
        public string SecondTierPageName { get; set; }
        public bool IsAvailable { get; set; }

        public static implicit operator HamburgerMenuModel.SecondTierMenu(MessageSupportModel model) => new HamburgerMenuModel.SecondTierMenu
        {
            Identifier = model.Identifier, Code = model.MenuCode, Title = model.Title, ChildLinks = model.ChildLinks,
            SecondTierPageName = model.SecondTierPageName, IsAvailable = model.IsAvailable
        };
    }
}
