/*
 * A plain pair of texts: a title and its description.
 */
namespace Jalvitor.Udb.Mobile.Core.Models
{
    public sealed class TitleAndDescriptionModel
    {
        public string Title { get; set; }

        public string Description { get; set; }
    }
}
