using System.Collections.Generic;

namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// The security questions a user has configured and how many answers a challenge asks for.
    /// </summary>
    public class QuestionsConfigurationResponse
    {
        public IEnumerable<string> Questions { get; set; }
        public int RequiredAnswers { get; set; }
    }
}
