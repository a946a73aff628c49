using System.Collections.Generic;
using Jalvitor.Udb.Models.MessageCenter;

namespace Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu
{
    /// <summary>
    /// A menu of the message centre: a first-tier entry (a group of topics) and its second-tier
    /// links (the topics), each with the page it opens.
    /// </summary>
    public static class HamburgerMenuModel
    {
        public sealed class HamburgerMenu
        {
            public int Identifier { get; set; }
            public string Title { get; set; }
            public string Code { get; set; }
            public string PageRef { get; set; }
            public List<SecondTierMenu> SecondTierMenuLinks { get; set; }
            public string SecondTierPageName { get; set; }
            public int SelectedItem { get; set; }
        }

        public sealed class SecondTierMenu
        {
            public int Identifier { get; set; }
            public string Code { get; set; }
            public string Title { get; set; }
            public List<Question> ChildLinks { get; set; }
            public string QuestionPrompt { get; set; }
            public string SecondTierPageName { get; set; }
            public bool IsAvailable { get; set; }
        }
    }
}
