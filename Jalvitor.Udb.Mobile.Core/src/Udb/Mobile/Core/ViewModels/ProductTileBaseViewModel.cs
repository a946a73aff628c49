using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Product tile base; resource model and footer command notify bindings when replaced.
    /// </summary>
    public class ProductTileBaseViewModel : BaseTileViewModel<object>
    {
        private ProductTileResourceModel _productTileResourceModel;
        private ICommand _footerTapCommand;

        public ProductTileResourceModel ProductTileResourceModel { get => _productTileResourceModel; set => SetProperty(ref _productTileResourceModel, value); }
        public ICommand FooterTapCommand { get => _footerTapCommand; set => SetProperty(ref _footerTapCommand, value); }
        
        public ProductTileBaseViewModel() : base()
        {
        }

        private string _title;
        private string _subtitle;
        private string _currentBalance;
        private bool _isEnabled;
        private bool _visible = true;
        private bool _inProgress;
        private ICommand _command;
        private Jalvitor.Udb.Mobile.UIControls.Enums.BaseProductTileContentSizeType _contentSizeType;

        // The tile's header, its value line, its tap and its state.
        public string Title { get => _title; set => SetProperty(ref _title, value); }
        public string Subtitle { get => _subtitle; set => SetProperty(ref _subtitle, value); }
        public string CurrentBalance { get => _currentBalance; set => SetProperty(ref _currentBalance, value); }
        public bool IsEnabled { get => _isEnabled; set => SetProperty(ref _isEnabled, value); }
        public bool Visible { get => _visible; set => SetProperty(ref _visible, value); }
        public bool InProgress { get => _inProgress; set => SetProperty(ref _inProgress, value); }
        public ICommand Command { get => _command; set => SetProperty(ref _command, value); }
        public Jalvitor.Udb.Mobile.UIControls.Enums.BaseProductTileContentSizeType ContentSizeType { get => _contentSizeType; set => SetProperty(ref _contentSizeType, value); }

        /// <summary>Empties the tile's header and value before it is filled for another card.</summary>
        public virtual void ClearContent()
        {
            Title = null;
            Subtitle = null;
            CurrentBalance = null;
        }

        /// <summary>
        /// Whether the tile has been set up for its current items; a tile clears it when its items are replaced.
        /// </summary>
        protected bool Initialized { get; set; }
    }
}
