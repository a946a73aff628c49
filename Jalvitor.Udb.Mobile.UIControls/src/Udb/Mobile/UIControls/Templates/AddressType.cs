namespace Jalvitor.Udb.Mobile.UIControls.Templates
{
    /// <summary>
    /// How the contact popup reaches the bank: by a phone call.
    /// </summary>
    public enum AddressType
    {
        PhoneCall
    }
}
