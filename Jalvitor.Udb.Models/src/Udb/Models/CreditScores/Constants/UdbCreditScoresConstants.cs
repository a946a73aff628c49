namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  /// <summary>
  /// Contains the main Constants for Credit Scores Feature
  /// </summary>
  public static partial class UdbCreditScoresConstants
  {
    /// <summary>
    /// Credit Ranges used in the IUdbCreditScoresService.GetCreditScoresSummaryAsync
    /// </summary>
    public static class CreditRanges
    {
      /// <summary>
      /// Inclusive, gap-free bands covering 300 to 850: a score of 699 is Fair, 700 Good. Moving
      /// one bound means moving its neighbour too.
      /// </summary>
      public const int PoorMinimumScore = 300;
      public const int PoorMaxScore = 649;

      public const int FairMinimumScore = 650;
      public const int FairMaxScore = 699;

      public const int GoodMinimumScore = 700;
      public const int GoodMaxScore = 749;

      public const int ExcellentMinimumScore = 750;
      public const int ExcellentMaxScore = 850;
    }
  }
}
