/*
 * Adds the placeholder models that are also control plugins to ControlPlugins, skipping ones
 * already present, and can hide every plugin to show the default state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class LayoutManager
    {
        /// <summary>
        /// Returns null on success and hands back any exception instead of throwing it; null
        /// placeholders add nothing.
        /// </summary>
        public Exception PopulateItemsWithPlaceholders(IEnumerable<IPlaceholderDataModel> placeholders)
        {
            try
            {
                var blocks = placeholders?.OfType<IControlPlugin<object>>().ToList() ?? new List<IControlPlugin<object>>();
                ControlPlugins ??= new ObservableCollection<IControlPlugin<object>>();
                // The filter runs lazily while items are added, so a duplicate within the same
                // input is skipped too.
                foreach (var block in blocks.Where(block => !ControlPlugins.Contains(block)))
                    ControlPlugins.Add(block);
                return null;
            }
            catch (Exception exception)
            {
                return exception;
            }
        }

        public void RenderDefaultState()
        {
            // A null collection counts as empty, so calling this before populating does nothing.
            foreach (var block in ControlPlugins ?? Enumerable.Empty<IControlPlugin<object>>())
                block.Visible = false;
        }
    }
}
