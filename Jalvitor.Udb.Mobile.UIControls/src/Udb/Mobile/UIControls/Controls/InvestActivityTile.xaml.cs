/*
 * Activity list tile built on CustomFrameEmptyContainer, with its visual tree declared in XAML and
 * built by InitializeComponent in the constructor. The code-behind holds the tile's data in seven
 * write-only bindable properties: the item list, the view-all command with its text, automation id
 * and accessibility description, and two icon flags. Values come in through the setters or through
 * bindings set on the tile. None of the properties registers a change callback, so no code in this
 * class runs when a value changes.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.UIControls.Renderers;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class InvestActivityTile : CustomFrameEmptyContainer
    {
        /// <summary>
        /// Write-only bindable properties for the item list, the view-all action and its icons and
        /// accessibility text; the XAML binds to them.
        /// </summary>
        public IEnumerable<InvestActivityItem> Items
        {
            // Any IEnumerable is accepted, and null is stored as given, because the property
            // declares no validation or coercion.
            set => SetValue(ItemsProperty, value);
        }
        public ICommand ViewAllCommand
        {
            set => SetValue(ViewAllCommandProperty, value);
        }
        public string ViewAllText
        {
            set => SetValue(ViewAllTextProperty, value);
        }
        public bool IsVisibleLeftIcon
        {
            set => SetValue(IsVisibleLeftIconProperty, value);
        }
        public string ViewAllAutomationId
        {
            set => SetValue(ViewAllAutomationIdProperty, value);
        }
        public string ViewAllDescription
        {
            set => SetValue(ViewAllDescriptionProperty, value);
        }
        public bool IsVisibleRightIcon
        {
            set => SetValue(IsVisibleRightIconProperty, value);
        }

        /// <summary>
        /// Activity list tile hosted in the shared frame container.
        /// </summary>
        #region Bindable properties

        public static readonly BindableProperty ItemsProperty = BindableProperty.Create(nameof(Items), typeof(IEnumerable<InvestActivityItem>), typeof(InvestActivityTile));
        /// <summary>
        /// Created without default values, so the command and the string properties hold null until
        /// something sets them.
        /// </summary>
        public static readonly BindableProperty ViewAllCommandProperty = BindableProperty.Create(nameof(ViewAllCommand), typeof(ICommand), typeof(InvestActivityTile));
        public static readonly BindableProperty ViewAllTextProperty = BindableProperty.Create(nameof(ViewAllText), typeof(string), typeof(InvestActivityTile));
        /// <summary>
        /// The two bool icon flags hold false until a value is set.
        /// </summary>
        public static readonly BindableProperty IsVisibleLeftIconProperty = BindableProperty.Create(nameof(IsVisibleLeftIcon), typeof(bool), typeof(InvestActivityTile));
        public static readonly BindableProperty ViewAllAutomationIdProperty = BindableProperty.Create(nameof(ViewAllAutomationId), typeof(string), typeof(InvestActivityTile));
        public static readonly BindableProperty ViewAllDescriptionProperty = BindableProperty.Create(nameof(ViewAllDescription), typeof(string), typeof(InvestActivityTile));
        public static readonly BindableProperty IsVisibleRightIconProperty = BindableProperty.Create(nameof(IsVisibleRightIcon), typeof(bool), typeof(InvestActivityTile));

        #endregion

        /// <summary>
        /// The static property fields are initialized before any instance exists, so the bindings
        /// built by InitializeComponent can already resolve them.
        /// </summary>
        public InvestActivityTile()
        {
            InitializeComponent();
        }
    }
}
