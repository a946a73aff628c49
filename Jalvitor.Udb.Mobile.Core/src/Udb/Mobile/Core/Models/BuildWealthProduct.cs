namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>The build wealth product chosen: the question its answers are read under.</summary>
    public sealed class BuildWealthProduct
    {
        public string queryParam { get; set; }
    }
}
