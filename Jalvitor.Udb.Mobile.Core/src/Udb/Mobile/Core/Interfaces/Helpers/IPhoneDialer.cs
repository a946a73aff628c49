/*
 * Both dial shortcuts forward to Open, the only member without a body.
 */
namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IPhoneDialer
    {
        void Open(string number);

        void DialPhone(string number) => Open(number);

        System.Threading.Tasks.Task DialNumberAsync(string number)
        {
            Open(number);
            // Open has already run, so the task is complete.
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}
