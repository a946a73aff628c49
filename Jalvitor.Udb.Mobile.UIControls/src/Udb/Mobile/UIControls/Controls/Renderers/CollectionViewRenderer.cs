/*
 * A CollectionView subclass that only holds values: a Top position starting as NaN, a
 * header-height callback, two write-only commands and a position-change delegate. Nothing here
 * reads, raises or executes them.
 */
using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Renderers
{
    public sealed class CollectionViewRenderer : CollectionView
    {
        double _top = Double.NaN;

        public double Top
        {
            get => _top;
            set => _top = value;
        }

        /// <summary>
        /// A public field, not an event, so any holder can invoke it or overwrite it; plain
        /// assignment replaces earlier handlers.
        /// </summary>
        public EventHandler<CollectionViewEventArgs> NotifyChangedPosition;

        Action _getHeaderHeight;
        ICommand _disableAndEnableScrollCommand;
        ICommand _scrollToCommand;

        public Action GetHeaderHeight
        {
            get => _getHeaderHeight;
            set => _getHeaderHeight = value;
        }

        public ICommand DisableAndEnableScrollCommand
        {
            set => _disableAndEnableScrollCommand = value;
        }

        public ICommand ScrollToCommand
        {
            set => _scrollToCommand = value;
        }
    }
}
