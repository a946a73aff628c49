namespace Jalvitor.Elrilia.Models.Profile
{
    /// <summary>
    /// The risk assessment the back end gives a change of contact details: its action (ACCEPT when
    /// the change is taken) and its recommendation (Allow when no verification is needed).
    /// </summary>
    public sealed class RsaResponse
    {
        public string Action { get; set; }

        public string RsaRecommendation { get; set; }
    }
}
