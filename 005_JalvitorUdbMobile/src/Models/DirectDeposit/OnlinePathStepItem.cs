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
        #endregion
    }
}
