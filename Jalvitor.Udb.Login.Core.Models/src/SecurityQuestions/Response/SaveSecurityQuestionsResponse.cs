/*
 * Single flag reporting whether the security questions were saved.
 */
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Response
{
    public sealed class SaveSecurityQuestionsResponse
    {
        public bool HasSavedSecurityQuestions { get; set; }
    }
}
