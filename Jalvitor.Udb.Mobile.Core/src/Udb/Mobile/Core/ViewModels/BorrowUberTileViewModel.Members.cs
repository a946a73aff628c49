using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The borrow tile's frame: its services from the app's container, its rows and chart state,
    /// its commands (a row opens the Borrow tab, which lists the loans), and its load: the borrow
    /// accounts through the verticals helper (the home handler's borrow accounts), shown by LoadData.
    /// </summary>
    public sealed partial class BorrowUberTileViewModel
    {
        /// <summary>The route of the Borrow tab (AppShell.xaml), where the loans are listed.</summary>
        private const string BorrowTabRoute = "//Borrow";

        private ObservableRangeCollection<Color> _chartColorItems;
        private ICommand _goToCommand;
        private bool _displayData;
        private bool _displayNoData;
        private List<AutomationIdent> _automations;

        public BorrowUberTileViewModel() : base()
        {
            var container = AppContainer.Instance;
            container.TryResolve(out _mainThreadService);
            container.TryResolve(out _localStorageKeyHandler);
            container.TryResolve(out _accountApiHandler);
            container.TryResolve(out _navigationService);
            container.TryResolve(out _appResourcesService);
            container.TryResolve(out _colorSelectorHelper);
            container.TryResolve(out _commandManager);
            container.TryResolve(out _localCacheHelper);
            container.TryResolve(out _iconHelper);
            UberTileItems = new ObservableRangeCollection<UberTileItemObservableModel>();
        }

        public ICommand ReloadCommand { get; private set; }
        public ICommand GoToCommand { get; private set; }
        public ICommand NavigateToInternalCommand { get; private set; }
        public ICommand NavigateToExternalCommand { get; private set; }

        /// <summary>Whether the tile shows its rows (an answer with loans), or its no-data state.</summary>
        public new bool DisplayData { get => _displayData; set => UpdatePropertyValue(ref _displayData, value); }
        public bool DisplayNoData { get => _displayNoData; set => UpdatePropertyValue(ref _displayNoData, value); }

        /// <summary>The automation ids of the tile's parts, each by the path of the value it marks.</summary>
        public List<AutomationIdent> Automations { get => _automations; set => UpdatePropertyValue(ref _automations, value); }

        /// <summary>The tile's commands, events and formats as the code calls them.</summary>
        private TileGeneral General => new TileGeneral(this);

        /// <summary>Sets the field and raises the property's change when the value differs.</summary>
        private void UpdatePropertyValue<TValue>(ref TValue backingField, TValue newValue, [CallerMemberName] string propertyName = null)
            => SetProperty(ref backingField, newValue, propertyName);

        /// <summary>Empties the rows and the chart before an answer is shown.</summary>
        private void ClearItems()
        {
            UberTileItems = new ObservableRangeCollection<UberTileItemObservableModel>();
            ChartItems = null;
            ChartTotalBalance = null;
            DisplayDoughnutChart = false;
            DisplayNoData = false;
        }

        /// <summary>Adds a row of the kind given; tapping it opens the loans it sums up.</summary>
        private void AddItem(string productType, BorrorProductVerticalKey verticalKey, UberTileItemObservableModel item)
        {
            item.ProductType = productType;
            item.Verticaltype = verticalKey;
            item.ItemCommand = verticalKey == BorrorProductVerticalKey.ExternalLoans ? NavigateToExternalCommand
                : verticalKey == BorrorProductVerticalKey.InternalLoans ? NavigateToInternalCommand : null;
            UberTileItems.Add(item);
        }

        /// <summary>The internal loans are listed on the Borrow tab.</summary>
        private Func<Task> OnNavigateToInternal() => () => _navigationService.NavigateAsync(BorrowTabRoute);

        /// <summary>The loans and cards held elsewhere are listed on the Borrow tab too.</summary>
        private Func<Task> OnNavigateToExternal() => () => _navigationService.NavigateAsync(BorrowTabRoute);

        /// <summary>
        /// The tile's API call: the user's borrow accounts (the verticals helper's, the home handler's
        /// borrow accounts), shown on the main thread.
        /// </summary>
        protected override async Task<bool> ExecuteRawDataApiCallAsync(BorrowAccountResponseDataModel cachedDataModel)
        {
            AppContainer.Instance.TryResolve(out IVerticalsHelpers verticalsHelpers);
            var dataModel = verticalsHelpers == null ? null : await verticalsHelpers.GetDataAsync<BorrowAccountResponseDataModel, BorrowAccountResponse>(false);
            var response = dataModel?.Model;
            await Device.InvokeOnMainThreadAsync(() =>
            {
                LoadData(response);
                CommonExecuteExtended(dataModel, response);
            });
            return response != null;
        }

        /// <summary>The commands the tile builds: one is made once and kept in its field.</summary>
        private static class CommandFactory
        {
            public static ICommand BaseCommand<T>(ref ICommand command, Func<T, Task> execute)
                => command ??= new AsyncCommand<T>(execute, allowsMultipleExecutions: false);
        }

        /// <summary>The tile's services, read from the app's container.</summary>
        private static class Locator
        {
            public static ServiceLocator Current { get; } = new ServiceLocator();

            public sealed class ServiceLocator
            {
                public T GetService<T>() => AppContainer.Instance.Resolve<T>();
            }
        }

        /// <summary>The number format of the Indonesian culture (the tile's "ID" amounts).</summary>
        private static class Constants
        {
            public static readonly NumberFormatInfo NumberFormat = CultureInfo.GetCultureInfo("id-ID").NumberFormat;
        }

        /// <summary>The names of the tile's events.</summary>
        private static class NameOf
        {
            public const string ClickAccountProduct = nameof(ClickAccountProduct);
            public const string NavigateToExternal = nameof(NavigateToExternal);
        }

        /// <summary>
        /// The tile's events (a product clicked, the external accounts asked for: each opens the
        /// loans on the Borrow tab), its reload (the tile's load again) and its text formats.
        /// </summary>
        private sealed class TileGeneral
        {
            private readonly BorrowUberTileViewModel _tile;

            public TileGeneral(BorrowUberTileViewModel tile) => _tile = tile;

            public TileGeneral EventHelper => this;

            public TileGeneral GoToCommand => this;

            public TileGeneral JsonDeserializerFormatted => this;

            public AsyncCommand ReLoadCommand => new AsyncCommand(() => _tile.LoadApiDataAsync(default(Jalvitor.Udb.Mobile.Core.Enums.ComponentRefreshPurpose)));

            public Task ExecuteAsync(object sender, EventArgsResult eventArgs)
                => eventArgs.Name == NameOf.NavigateToExternal ? _tile.OnNavigateToExternal()() : _tile.OnNavigateToInternal()();

            /// <summary>The text decorations by number: 1 strikethrough, 2 underline, else none.</summary>
            public TextDecorations TextDecorationsType(string value) => value switch
            {
                "1" => TextDecorations.Strikethrough,
                "2" => TextDecorations.Underline,
                _ => TextDecorations.None
            };
        }
    }
}
