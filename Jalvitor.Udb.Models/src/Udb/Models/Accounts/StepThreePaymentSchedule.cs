namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The third step of the loan payment modal (api/GetModalStepThree); no caller reads a field of it yet.
    /// </summary>
    public sealed class StepThreePaymentSchedule
    {
    }
}
