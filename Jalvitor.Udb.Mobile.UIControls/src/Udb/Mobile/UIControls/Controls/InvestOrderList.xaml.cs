/*
 * A Grid-based control that shows investment orders and carries empty-state text, a link text,
 * automation ids, a chevron flag and an empty-state command. The constructor only loads the XAML
 * layout, and every value can be set from outside but not read back.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{

	public sealed partial class InvestOrderList : Grid
	{
        public IEnumerable<InvestActivityItem> Orders { set; private get; }
        public string EmptyStateText { set; private get; }
        public string EmptyStateHypelinkText { set; private get; }
        public string EmptyStateAutomationId { set; private get; }
        public string EmptyStateHypelinkTextAutomationId { set; private get; }
        public bool IsVisibleChevronRight { set; private get; }
        public ICommand EmptyStateCommand { set; private get; }

        public InvestOrderList()
		{
			InitializeComponent();
		}
	}
}
