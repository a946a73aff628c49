/*
 * Bundles the credit-score tile's three service results with an ApiFails flag, and works out
 * whether there is a score to show. ScoreDetailsResponse pairs the member's subscriber state with
 * the score details.
 */
using ElriliaCreditScoreChangeChartDataResponse = Jalvitor.Udb.Models.CreditScores.UdbCreditScoreChangeChartDataResponse;
using ElriliaUserCheckResponse = Jalvitor.Udb.Models.CreditScores.UdbUserCheckResponse;
using ElriliaScoreDetailsResponse = Jalvitor.Udb.Models.CreditScores.UdbScoreDetailsResponse;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
	public sealed partial class CreditScoreTileResponse : IApiExtendedResponse
	{
		public bool ApiFails { get; set; }

		public ElriliaUserCheckResponse UserCheckResponse { get; set; }
		public Tuple<CreditScoreSubscriberState, ElriliaScoreDetailsResponse> ScoreDetailsResponse { get; set; }
		public ElriliaCreditScoreChangeChartDataResponse ScoreChangeChartResponse { get; set; }

		/// <summary>
		/// The score of the day, when the member has one.
		/// </summary>
		public ElriliaScoreDetailsResponse CreditScoreResponse => ScoreDetailsResponse?.Item2;
		/// <summary>
		/// A null tuple gives false, because the lifted comparison of null with Subscriber is
		/// false. A Subscriber state with null details is also false, so only a subscriber who has
		/// details counts.
		/// </summary>
		public bool HasCreditScore => ScoreDetailsResponse?.Item1 == CreditScoreSubscriberState.Subscriber && CreditScoreResponse != null;
	}
}
