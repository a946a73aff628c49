/*
 * Describes one security question for display: its id, wording, description, image and link
 * addresses, and an Order number.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class QuestionViewModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public string ImageUrl { get; set; }
        public string Url { get; set; }
        public string Question { get; set; }
        public int Order { get; set; }
    }
}
