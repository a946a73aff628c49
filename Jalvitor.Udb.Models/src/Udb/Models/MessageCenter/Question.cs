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

        /// <summary>
        /// The message centre's topics as the back end nests them: a title's label, code and
        /// subtitles, a subtitle's questions, the prompt a customer-service topic asks, and the
        /// account kind a question is for.
        /// </summary>
        public string Label { get; set; }
        public string Code { get; set; }
        public string QuestionPrompt { get; set; }
        public string AccountType { get; set; }
        public System.Collections.Generic.List<Question> Subtitles { get; set; } = new System.Collections.Generic.List<Question>();
        public System.Collections.Generic.List<Question> Questions { get; set; }
    }
}
