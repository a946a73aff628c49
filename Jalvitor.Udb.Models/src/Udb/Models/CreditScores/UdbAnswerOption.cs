/*
 * One answer choice: its number, text and choice id, all held as strings.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Services;

namespace Jalvitor.Udb.Models.CreditScores
{
    public class UdbAnswerOption
    {
        public string AnswerNumber { set; get; }

        public string Answer { set; get; }

        public string AnswerChoiceId { set; get; }
    }
}
