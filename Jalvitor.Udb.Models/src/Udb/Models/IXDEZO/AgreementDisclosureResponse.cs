namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// An agreement to show: its id, tag and type, and the address of its text.
    /// </summary>
    public sealed class AgreementDisclosureResponse
    {
        public AgreementData AgreementData { get; set; }
        public string Url { get; set; }
    }

    /// <summary>An agreement's id, tag and type.</summary>
    public sealed class AgreementData
    {
        public string Id { get; set; }
        public string Tag { get; set; }
        public string Type { get; set; }
    }
}
