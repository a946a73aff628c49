namespace Jalvitor.Udb.Client.Services
{
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Models.Historic;

    /// <summary>
    /// Contract for writing audit history entries.
    /// </summary>
    public interface IUdbHistoricService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HistoricRegisterResponse> RegisterSuccess(HistoricRegisterRequest historicRegisterDto, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HistoricRegisterResponse> RegisterFailure(HistoricRegisterRequest historicRegisterDto, CancellationToken cancellationToken);
    }
}
