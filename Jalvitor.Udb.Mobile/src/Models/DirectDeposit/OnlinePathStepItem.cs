namespace Jalvitor.Udb.Mobile.Models.DirectDeposit
{
    public sealed class OnlinePathStepItem
    {
        #region Properties
        /// <summary>
        /// The step number is held as text.
        /// </summary>
        public string Index { private get; set; }

        public string Step { private get; set; }

        /// <summary>A step of the employer's instructions: its number, title, text and link.</summary>
        public int StepNo { get; set; }
        public string Title { get; set; }
        public string StepDescription { get; set; }
        public string StepUrl { get; set; }
        #endregion
    }
}
