using System;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    /// <summary>
    /// The credit score tile's last score as kept, with when it was kept.
    /// </summary>
    public sealed class CreditScoreUberTileCache
    {
        public DateTime? DateAddedUtc { get; set; }
        public string DateDescription { get; set; }
        public int Score { get; set; }
        public string ScoreRating { get; set; }
        public bool HasCreditScore { get; set; }
    }
}
