/*
 * Response that lists the available security questions as plain strings.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Response
{
    public class GetAvailableSecurityQuestionsResponse
    {
        public IEnumerable<string> Questions { get; set; }
    }
}
