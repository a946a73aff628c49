/*
 * Presentation logic for an income tax withholding screen: the constructor stores an injected
 * navigation service, and the view model exposes two command properties that a view can bind to.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
    public sealed class IncomeTaxWithholdingViewModel : BaseViewModel
    {
        /// <summary>
        /// Assigned only in the constructor; readonly keeps it from being replaced afterwards.
        /// </summary>
        readonly INavigationService _navigationService;

        ObservableCollection<BodyItemModel> _bodyFrequencyItem;
        /// <summary>
        /// This command and ClosePageCommand have public setters, so code outside the class can
        /// assign them after construction.
        /// </summary>
        public ICommand StateWithholdingGuidelinesCommand { set; get; }
        public ICommand ClosePageCommand { set; get; }

        public IncomeTaxWithholdingViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
            
        }


        public override void Initialize()
        {
            
        }


    }
}
