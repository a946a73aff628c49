/*
 * Loads the rush fee for a debit card replacement so the screen can show it.
 * TermsAndConditionsFormatted is a bindable text property that raises change notification when
 * set. Initialize wraps the single GetRushFeeAmountAsync call in the loading indicator.
 */
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.CommunityToolkit.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards.Replace
{
    public sealed class TermsAndConditionsViewModel : BaseViewModel
    {
        #region private fields

        private readonly IDebitCardsApiHandler _debitCardsApiHandler;
        private readonly ILoadingService _loadingService;
        private string _termsAndConditionsFormatted;
        /// <summary>
        /// Null means the fee is not known, either because loading has not finished or because the
        /// request failed.
        /// </summary>
        private double? _fee;
        #endregion

        #region public properties
        public string TermsAndConditionsFormatted
        {
            get => _termsAndConditionsFormatted;
            set
            {
                _termsAndConditionsFormatted = value;
                OnPropertyChanged();
            }
        }
        public double? Fee
        {
            get => _fee;
            set
            {
                _fee = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region constructor
        public TermsAndConditionsViewModel(IDebitCardsApiHandler debitCardsApiHandler, ILoadingService loadingService)
        {
            _debitCardsApiHandler = debitCardsApiHandler;
            _loadingService = loadingService;
        }
        #endregion

        #region initialize
        public override void Initialize()
        {
            // Runs on a background task so Initialize returns immediately; Fee is set from that
            // task, and if loading the fee fails Fee stays null and loading is switched off.
            Task.Run(async () =>
            {
                try
                {
                    // The indicator is switched on inside the try, so the finally switches it off
                    // even when this call or the fee request throws.
                    await _loadingService.TriggerLoading(true);
                    Fee = await _debitCardsApiHandler.GetRushFeeAmountAsync();
                }
                catch
                {
                    // Fee stays null when the rush fee could not be loaded.
                }
                finally
                {
                    await _loadingService.TriggerLoading(false);
                }
            });
        }

        #endregion
    }
}
