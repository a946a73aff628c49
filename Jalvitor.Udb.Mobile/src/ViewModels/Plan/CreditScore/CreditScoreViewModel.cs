/*
 * Builds the credit score screen by handing a fixed set of six layout modules to the layout
 * manager, first in Initialize and then again each time the page appears or the user asks for a
 * refresh. Initialize and LayoutManangerTask build the same array, and the refresh path sets
 * IsCreditScoreRefresh before the rebuild and clears it afterwards. Back navigation goes through
 * the navigation service, while the info command and the query attributes do nothing.
 * VantageScoreViewModel is an empty view model that adds nothing to its base class.
 */
using Jalvitor.Udb.Mobile.Core.Constants.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    /// <summary>
    /// Credit score screen made up of layout plugins placed by container and position. Several
    /// plugins share CreditScoreContentView and are ordered by Position, from 0 to 2.
    /// </summary>
    public sealed partial class CreditScoreViewModel : BaseViewModel, ILayoutManagerSupport, IQueryAttributable
    {

        private ILayoutManager _layoutManager;
        private INavigationService _navigationService;
        /// <summary>
        /// Marks a refresh in progress. RefreshDataAction sets it, and LayoutManangerTask clears it
        /// once InitializePlugins has returned.
        /// </summary>
        bool IsCreditScoreRefresh;
        /// <summary>
        /// Exposes the injected manager for ILayoutManagerSupport, so the host works with the same
        /// instance that this class fills with plugins.
        /// </summary>
        public ILayoutManager LayoutManager => _layoutManager;
        /// <summary>
        /// Getters are internal and setters public, so bindings can assign these commands while
        /// other assemblies cannot read them.
        /// </summary>
        public ICommand InfoCommand { internal get; set; }
        public ICommand BackButtonCommand { internal get; set; }
        public ICommand RefreshDataCommand { internal get; set; }

        public CreditScoreViewModel(ILayoutManager layoutManager, INavigationService navigationService)
        {
            _layoutManager = layoutManager;
            _navigationService = navigationService;
        }
        public sealed override void Initialize()
        {
            // The same module list also appears in LayoutManangerTask, so any change to one list
            // has to be made in both.
            var modules = new LayoutManagerModule[]
                {
                    new()
                    {
                        // Each entry pairs a control name with a container. Position only tells
                        // apart entries that share a container, which is why the first three
                        // entries, each in its own container, all use 0.
                        ControlName = "CreditScoreHeaderControl",
                        ContainerName = "HeaderMainContentView",
                        Position = 0,
                        PropertyPluginValues = null
                    },
                    new()
                    {
                        ControlName = "CreditScoreChartControl",
                        ContainerName = "ChartAreaGridView",
                        Position = 0,
                        PropertyPluginValues = null
                    },
                    new()
                    {
                        ControlName = "CreditScoreCardControl",
                        ContainerName = "CreditScoreCardAreaStackLayout",
                        Position = 0,
                        PropertyPluginValues = null
                    },
                    new()
                    {
                        ControlName = "SummaryDetailCreditScoreControl",
                        ContainerName = "CreditScoreContentView",
                        Position = 0,
                        PropertyPluginValues = null
                    },
                    new()
                    {
                        ControlName = "HistoryCreditScoreControl",
                        ContainerName = "CreditScoreContentView",
                        Position = 1,
                        PropertyPluginValues = null
                    },
                    new()
                    {
                        ControlName = "RemindMeCreditScoreControl",
                        ContainerName = "CreditScoreContentView",
                        Position = 2,
                        PropertyPluginValues = null
                    }
                };

                // OnAppearing initializes the plugins again, so on first display the same modules
                // are set up twice.
                _layoutManager.InitializePlugins(modules);
        }

        /// <summary>
        /// Required by IQueryAttributable. Any query values passed during navigation are ignored.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        public sealed override void InitializeCommands()
        {
            // Assigned so that a binding finds a command, but running it does nothing.
            InfoCommand = new Command(async () =>
            {

            });
            BackButtonCommand = new Command(async () => { await _navigationService.GoBackAsync(); });
            // Binds a synchronous method. The command returns as soon as LayoutManangerTask
            // reaches its end, because that method is async void.
            RefreshDataCommand = new Command(RefreshDataAction);
        }


        public sealed override void OnAppearing()
        {
            // No argument is passed, so isRefreshing defaults to false and the
            // IsCreditScoreRefresh flag is left unchanged.
            LayoutManangerTask();
        }

        private void RefreshDataAction()
        {
            // For example, a refresh tap sets the flag to true, calls LayoutManangerTask(true) to
            // rebuild the six plugins, and that call sets the flag back to false.
            IsCreditScoreRefresh = true;
            LayoutManangerTask(IsCreditScoreRefresh);
        }

        /// <summary>
        /// Declared async void, so callers cannot await it and any exception escapes to the
        /// synchronization context.
        /// </summary>
        private async void LayoutManangerTask(bool isRefreshing = false)
        {
            var modules = new LayoutManagerModule[]
                {
                    new()
                    {
                        ControlName = "CreditScoreHeaderControl",
                        ContainerName = "HeaderMainContentView",
                        Position = 0,
                        PropertyPluginValues = null
                    },
                    new()
                    {
                        ControlName = "CreditScoreChartControl",
                        ContainerName = "ChartAreaGridView",
                        Position = 0,
                        PropertyPluginValues = null
                    },
                    new()
                    {
                        ControlName = "CreditScoreCardControl",
                        ContainerName = "CreditScoreCardAreaStackLayout",
                        Position = 0,
                        PropertyPluginValues = null
                    },
                    new()
                    {
                        ControlName = "SummaryDetailCreditScoreControl",
                        ContainerName = "CreditScoreContentView",
                        Position = 0,
                        PropertyPluginValues = null
                    },
                    new()
                    {
                        ControlName = "HistoryCreditScoreControl",
                        ContainerName = "CreditScoreContentView",
                        Position = 1,
                        PropertyPluginValues = null
                    },
                    new()
                    {
                        ControlName = "RemindMeCreditScoreControl",
                        ContainerName = "CreditScoreContentView",
                        Position = 2,
                        PropertyPluginValues = null
                    }
                };

            // The method contains no await, so despite the async modifier this call and the flag
            // reset run synchronously on the caller's thread before control returns.
            _layoutManager.InitializePlugins(modules);

            // Resets the flag that RefreshDataAction set, once the plugins have been rebuilt.
            if (isRefreshing)
                IsCreditScoreRefresh = false;
        }
    }
    /// <summary>
    /// Holds only what BaseViewModel provides, and its constructor performs no setup.
    /// </summary>
    public sealed class VantageScoreViewModel : BaseViewModel
    {
        public VantageScoreViewModel()
        {

        }
    }
}
