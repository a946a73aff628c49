using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// A device's check of the user's protocol for a screen, where the platform gives one.
    /// </summary>
    public interface IProtocol
    {
        Task VerifyUserProtocol(object viewModel);
    }
}
