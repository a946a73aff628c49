namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// Not sealed, so it can be subclassed.
    /// </summary>
    public class Question
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public string ImageUrl { get; set; }
        public string Url { get; set; }
    }
}
