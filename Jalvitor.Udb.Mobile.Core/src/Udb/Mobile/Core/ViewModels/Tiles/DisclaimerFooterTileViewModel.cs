/*
 * Exposes seven tap commands for the disclaimer links in a footer tile, each wrapping one
 * IDisclaimerHelper call. The command properties stay null until Init runs and raise no change
 * notification when set. Every command sets the busy state, awaits its helper method, shows a
 * generic error if that call throws, and clears the busy state in finally. Nothing here loads data
 * or keeps state beyond the injected helper.
 */
using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed class DisclaimerFooterTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        private readonly ILayoutManager _layoutManager;
        private readonly IDisclaimerHelper _disclaimerHelper;

        public ILayoutManager LayoutManager { get; }

        /// <summary>
        /// Plain auto-properties; each Init call replaces all seven commands with new instances.
        /// </summary>
        public ICommand TapFinraCommand { get; set; }
        public ICommand TapSipcCommand { get; set; }
        public ICommand TapInvestDisclousuresCommand { get; set; }
        public ICommand TapFdicCertificateCommand { get; set; }
        public ICommand TapNmlsCommand { get; set; }
        public ICommand TapFdicNoticeCommand { get; set; }
        public ICommand TapBankDisclousuresCommand { get; set; }

        public DisclaimerFooterTileViewModel(ILayoutManager layoutManager,
            IDisclaimerHelper disclaimerHelper)
        {
            _layoutManager = layoutManager;
            _disclaimerHelper = disclaimerHelper;
        }

        public sealed override void Init()
        {
            // The async lambda becomes an async void action for Command, so exceptions are caught
            // inside it and none reach the caller.
            TapFinraCommand = new Command(async () =>
            {
                try
                {
                    SetBusyState(true);
                    await _disclaimerHelper.TapDisclaimerFinraAsync();
                }
                catch (Exception ex)
                {
                    // The exception object is discarded; the user sees only the generic error and
                    // nothing is logged here.
                    DisplayGenericError();
                }
                finally
                {
                    // Runs after both success and the error call, so a failed tap still ends the
                    // busy state.
                    SetBusyState(false);
                }
            });

            TapSipcCommand = new Command(async () =>
            {
                try
                {
                    SetBusyState(true);
                    await _disclaimerHelper.TapDisclaimerSipcAsync();
                }
                catch (Exception ex)
                {
                    DisplayGenericError();
                }
                finally
                {
                    SetBusyState(false);
                }
            });

            TapInvestDisclousuresCommand = new Command(async () =>
            {
                try
                {
                    SetBusyState(true);
                    await _disclaimerHelper.TapInvestmentDisclosureAsync();
                }
                catch (Exception ex)
                {
                    DisplayGenericError();
                }
                finally
                {
                    SetBusyState(false);
                }
            });

            TapFdicCertificateCommand = new Command(async () =>
            {
                try
                {
                    SetBusyState(true);
                    await _disclaimerHelper.TapDisclaimerFDICCertificationAsync();
                }
                catch (Exception ex)
                {
                    DisplayGenericError();
                }
                finally
                {
                    SetBusyState(false);
                }
            });

            TapNmlsCommand = new Command(async () =>
            {
                try
                {
                    SetBusyState(true);
                    // TapNmlsCommand calls TapDisclaimerNlmsFdicCertificateAsync; the command and
                    // helper names differ, so trace it by the helper name.
                    await _disclaimerHelper.TapDisclaimerNlmsFdicCertificateAsync();
                }
                catch (Exception ex)
                {
                    DisplayGenericError();
                }
                finally
                {
                    SetBusyState(false);
                }
            });

            TapFdicNoticeCommand = new Command(async () =>
            {
                try
                {
                    SetBusyState(true);
                    // TapFdicNoticeCommand maps to TabDisclaimerFDICAsync, spelled with Tab, while
                    // TapFdicCertificateCommand above uses TapDisclaimerFDICCertificationAsync.
                    await _disclaimerHelper.TabDisclaimerFDICAsync();
                }
                catch (Exception ex)
                {
                    DisplayGenericError();
                }
                finally
                {
                    SetBusyState(false);
                }
            });

            TapBankDisclousuresCommand = new Command(async () =>
            {
                try
                {
                    SetBusyState(true);
                    // The bank disclosures link opens through TapDisclaimerOnlineBankingAsync.
                    await _disclaimerHelper.TapDisclaimerOnlineBankingAsync();
                }
                catch (Exception ex)
                {
                    DisplayGenericError();
                }
                finally
                {
                    SetBusyState(false);
                }
            });
        }
    }
}
