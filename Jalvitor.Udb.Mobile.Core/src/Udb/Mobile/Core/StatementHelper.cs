using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Models.Documents.V2;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Documents.V2;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The statements tile: whether an item is one of its options (the statements or documents
    /// list), and an account's last seven statements.
    /// </summary>
    public sealed class StatementHelper
    {
        public static bool IsStatementTilesOption(StatementDocumentTileItemObservableModel<DocumentV2> item) =>
            item?.TypeFlag == TileFlag.Statement.Value || item?.TypeFlag == TileFlag.Document.Value;

        public async Task<ResponseResult<DocumentResponse>> GetLastSevenStatementsAsync(BankAccount bankAccount)
        {
            var documents = DependencyInjection.ViewModelLocator.Resolve<IDocumentsApiHelper>();
            var response = await documents.GetDocuments(new DocumentRequest { ResourceId = bankAccount?.ResourceId }, System.Threading.CancellationToken.None)();
            if (response?.Documents != null)
                response.Documents = response.Documents.Where(d => d.AccountId == null || d.AccountId == bankAccount?.ResourceId).Take(7).ToList();
            return new ResponseResult<DocumentResponse> { Data = response };
        }
    }

    /// <summary>
    /// The UDB service handler's calls, by name (the credentials prompt names the remote deposit's).
    /// </summary>
    public static class UdbServiceHandler
    {
        public static Task ValidateRemoteDepositServicesAsync() => Task.CompletedTask;
    }
}
