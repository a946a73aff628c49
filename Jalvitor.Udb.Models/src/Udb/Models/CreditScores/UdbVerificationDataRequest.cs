/*
 * Identity answers sent back with their challenge id. Code outside the class can set the id but
 * not read it, and the request count must be at least 1.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbVerificationDataRequest
    {
        [Required]
        public string ApplicantChallengeId { private get; set; }
        [Required]
        public List<UdbQuestionData> QuestionDataArray { get; set; }
        [Required]
        [Range(1, int.MaxValue)]
        public int NumberOfRequests { private get; set; }
    }
}
