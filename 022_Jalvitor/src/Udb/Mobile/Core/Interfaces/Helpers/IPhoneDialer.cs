namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IPhoneDialer
    {
        void Open(string number);

        void DialPhone(string number) => Open(number);
    }
}
