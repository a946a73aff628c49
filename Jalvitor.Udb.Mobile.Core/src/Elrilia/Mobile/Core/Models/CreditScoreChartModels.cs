using System.Collections.Generic;
using Jalvitor.Udb.Models.CreditScores;

namespace Jalvitor.Elrilia.Models
{
    /// <summary>The credit score history asked for, in the order named (by date).</summary>
    public sealed class ScoreDetailRequest
    {
        public const string Ascending = "asc";
        public const string Descending = "desc";

        public string OrderBy { get; set; }
    }

    /// <summary>The scores the change chart reads: whether they were read (or the read timed out), and the scores.</summary>
    public sealed class CreditScoreChartResult
    {
        public bool Success { get; set; }

        public bool IsTimeout { get; set; }

        public CreditScoreChangeList Result { get; set; } = new CreditScoreChangeList();
    }

    /// <summary>The scores read; whether it holds any is asked as a nullable answer, as the tile's code chains it.</summary>
    public sealed class CreditScoreChangeList : List<UdbCreditScoreChangeChartDataResponse>
    {
        public CreditScoreChangeList()
        {
        }

        public CreditScoreChangeList(IEnumerable<UdbCreditScoreChangeChartDataResponse> scores) : base(scores)
        {
        }

        public bool? Any() => Count > 0;
    }
}

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    /// <summary>The credit score change tile's values as it keeps them, with the time they were kept.</summary>
    public sealed class CreditScoreChartTileResponseDataModel
    {
        public int Score { get; set; }
        public string ScoreRating { get; set; }
        public string DateDescription { get; set; }
        public string LastMonth { get; set; }
        public string LastMonthScore { get; set; }
        public string ScoreChange { get; set; }
        public string ScoreChangeColor { get; set; }
        public string ScoreChangeIcon { get; set; }
        public System.DateTime? DateAddedUtc { get; set; }
    }
}

namespace Jalvitor.Elrilia.Mobile.Core.Constants
{
    public static class ColorConstants
    {
        /// <summary>Black, the colour of a score change with no kept colour.</summary>
        public const string BLACK_HEX_CODE = "#000000";
    }
}
