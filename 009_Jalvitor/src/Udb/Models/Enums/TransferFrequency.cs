namespace Jalvitor.Udb.Models.Enums
{
    public enum TransferFrequency
    {
        OneTime,
        Once
    }
}
