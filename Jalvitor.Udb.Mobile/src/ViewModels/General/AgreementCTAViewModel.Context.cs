namespace Jalvitor.Udb.Mobile.ViewModels.General
{
    /// <summary>
    /// The screen that asks for an agreement's document (handed to <c>IVerticalsHelpers.GetPdf</c>).
    /// </summary>
    public sealed partial class AgreementCTAViewModel
    {
        private object Context => this;
    }
}
