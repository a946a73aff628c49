/*
 * A score, held as text, with the date it was taken.
 */
using System;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbScoreNode
    {
        public string Score { get; set; }
        public DateTime ScoreDate { get; set; }
    }
}
