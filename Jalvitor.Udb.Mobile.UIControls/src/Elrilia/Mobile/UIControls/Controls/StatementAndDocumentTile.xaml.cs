/*
 * A framed tile whose write-only properties push values into named children: the items source of a
 * collection, a view-all link with text, id, accessibility name and tap command, a download button
 * command, and a left icon. Values cannot be read back, and nothing here is bound.
 */
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Controls;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    public sealed partial class StatementAndDocumentTile : CustomFrameEmptyContainer
    {
        public StatementAndDocumentTile()
        {
            InitializeComponent();
        }

        public System.Collections.Generic.IEnumerable<object> Items
        {
            set => collection.ItemsSource = value;
        }
        public ICommand ViewAllCommand
        {
            // Each assignment adds another recognizer and keeps the earlier ones, so a tap runs
            // every command assigned so far, each with the link label as its parameter.
            set => viewAllLink.GestureRecognizers.Add(SetCommandToTapGesture(viewAllLink, value));
        }
        public string ViewAllText
        {
            set => viewAllLink.Text = value;
        }
        public string ViewAllAutomationId
        {
            set => viewAllLink.AutomationId = value;
        }

        public string ViewAllDescription
        {
            set => AutomationProperties.SetName(viewAllLink, value);
        }

        public ICommand DownloadCommand
        {
            set => downloadButton.Command = value;
        }

        public ImageSource LeftIconSource
        {
            set => leftIcon.Source = value;
        }

        /// <summary>
        /// A tap recognizer on the view that runs the command, with the view as its parameter.
        /// </summary>
        private static TapGestureRecognizer SetCommandToTapGesture(View view, ICommand command) =>
            new TapGestureRecognizer { Command = command, CommandParameter = view };
    }
}
