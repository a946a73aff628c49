namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// The card as the account type screen reads its choice: the card itself, its title as the
    /// choice's text and its subtitle.
    /// </summary>
    public sealed partial class JalvitorSelectorCardItem
    {
        public JalvitorSelectorCardItem AccoutChoice => this;

        public string Text { get => Title; set => Title = value; }
    }
}
