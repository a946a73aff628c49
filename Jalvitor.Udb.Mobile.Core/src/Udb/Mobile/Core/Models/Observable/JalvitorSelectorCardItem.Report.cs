using System;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A card of the report-lost screen's choices: its title (its primary text) and the text under it,
    /// whether it shows (asked when the choices are listed) and what choosing it does.
    /// </summary>
    public sealed partial class JalvitorSelectorCardItem
    {
        public JalvitorSelectorCardItem(string cardTitle, string supportText)
        {
            Title = cardTitle;
            Description = supportText;
        }

        public string CardTitle { get => Title; set => Title = value; }
        public string BodyPrimaryText { get => Title; set => Title = value; }
        public string SupportText { get => Description; set => Description = value; }
        public Func<bool> IsVisible { get; set; } = () => true;
        public ICommand SelectItemCommand { get; set; }
    }
}
