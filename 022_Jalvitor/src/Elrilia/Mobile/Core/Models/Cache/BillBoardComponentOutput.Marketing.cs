namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    /// <summary>
    /// A marketing billboard's content as the site gives it: its image, three headlines and the
    /// address its button opens.
    /// </summary>
    public sealed partial class BillBoardComponentOutput
    {
        public string imgUrl { get; set; }
        public string textHeadline1 { get; set; }
        public string textHeadline2 { get; set; }
        public string textHeadline3 { get; set; }
        public string vanityUrl { get; set; }
    }
}
