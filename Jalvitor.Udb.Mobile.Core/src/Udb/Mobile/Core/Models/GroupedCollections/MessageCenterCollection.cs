using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu;

namespace Jalvitor.Udb.Mobile.Core.Models.GroupedCollections
{
    /// <summary>
    /// A list of rows that carries its group title, for grouped list display.
    /// </summary>
    public sealed class MessageCenterCollection : System.Collections.Generic.List<MessageSupportModel>
    {
        public string GroupHeader { private set; get; }

        public MessageCenterCollection(string groupHeader, List<MessageSupportModel> elements)
            : base(elements ?? new List<MessageSupportModel>())
        {
            GroupHeader = groupHeader;
        }

        public int Identifier { private set; get; }

        /// <summary>
        /// A group of the message and support landing: its title (the group header), what its
        /// header shows, and its entries.
        /// </summary>
        public MessageCenterCollection() : this(null, null)
        {
        }

        public string Title { get => GroupHeader; set => GroupHeader = value; }
        public bool ShowAccountLabel { get; set; }
        public bool ShowAccountToggle { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowAccountDisclaimerText { get; set; }

        public void SetMessageSupportItems(MessageSupportModel[] items)
        {
            Clear();
            AddRange(items);
        }

        public List<MessageSupportModel> GetMessageSupportItems() => this;

        /// <summary>
        /// A message-centre menu group: its title the header, its topics the rows.
        /// </summary>
        public MessageCenterCollection(HamburgerMenuModel.HamburgerMenu menu)
            : this(menu.Title, menu.SecondTierMenuLinks?.ConvertAll(link => new MessageSupportModel
            {
                Identifier = link.Identifier, Title = link.Title, MenuCode = link.Code, ChildLinks = link.ChildLinks,
                SecondTierPageName = link.SecondTierPageName, IsAvailable = link.IsAvailable
            }))
        {
            Identifier = menu.Identifier;
        }
    }
}
