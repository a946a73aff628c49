/*
 * Carries one challenge question: its id, its text and the answer.
 */
namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed class ChallengeQuestion
    {
        public string QuestionId { get; set; }

        public string QuestionText { get; set; }

        public string Answer { get; set; }
    }
}
