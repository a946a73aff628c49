using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Services;
using Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// Gives the RIA account's details the properties the state view reads that vary by product:
    /// the portfolio's events its buttons run (whether the account trades free, <c>HasFreeTrade</c>,
    /// no service or account field gives, so it stays unset).
    /// </summary>
    public sealed class ProductVariedPropertiesAction
    {
        public ProductVariedPropertiesAction(ProductAccountDetailViewModel viewModel)
        {
            viewModel.FinancialPortfolioEvents ??= new FinancialPortfolioEvents();
        }
    }

    /// <summary>
    /// Makes a download component of the RIA state view: a button with the text given that opens
    /// the account's newest document of the kind its key names ("TaxDocument" the tax documents,
    /// else the statements), or tells that there is none.
    /// </summary>
    public sealed class DownloadHandlerAction
    {
        private const string TaxDocumentKey = "TaxDocument";

        private readonly ProductAccountDetailViewModel _viewModel;
        private readonly ISystemSettingsService _systemSettingsService;
        private readonly IDialogService _dialogService;
        private readonly IAppEventsService _appEventsService;

        public DownloadHandlerAction(ProductAccountDetailViewModel viewModel, ISystemSettingsService systemSettingsService, IDialogService dialogService, IAppEventsService appEventsService)
        {
            _viewModel = viewModel;
            _systemSettingsService = systemSettingsService;
            _dialogService = dialogService;
            _appEventsService = appEventsService;
        }

        public void Handle(ContentView component, string documentTypeKey, string text)
        {
            component.Content = new Button
            {
                Text = text,
                AutomationId = documentTypeKey,
                Command = new Command(async () =>
                {
                    var documentsHandler = AppContainer.Instance.Resolve<IDocumentsHandler>();
                    documentsHandler.SetDocumentRequest();
                    documentsHandler.AddAccountNumbers(new[] { _viewModel.Account?.AccountNumber });
                    if (documentTypeKey == TaxDocumentKey)
                        documentsHandler.AddTaxCategory();
                    else
                        documentsHandler.AddStatementCategory();

                    var document = documentsHandler.TryGetV2DocumentResponse(out var response)
                        ? response.AccountResponses?.SelectMany(account => account.Documents).OfType<Jalvitor.Elrilia.Models.Documents.V2.DocumentV2>().OrderByDescending(d => d.DocDate).FirstOrDefault()
                        : null;
                    if (document == null)
                    {
                        await _dialogService.ShowAlert(text, null);
                        return;
                    }
                    await documentsHandler.DownloadStatement(document);
                })
            };
        }
    }
}
