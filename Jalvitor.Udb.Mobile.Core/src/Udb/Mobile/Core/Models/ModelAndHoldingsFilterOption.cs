namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// A sort of the models or holdings list: its text and whether it is the one chosen.
    /// </summary>
    public sealed class ModelAndHoldingsFilterOption
    {
        public string Text { get; set; }

        public bool IsSelected { get; set; }
    }
}
