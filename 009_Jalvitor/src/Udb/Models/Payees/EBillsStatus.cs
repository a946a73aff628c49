namespace Jalvitor.Udb.Models.Payees
{
    public enum EBillsStatus
    {
        PayeeSetupComplete
    }
}
