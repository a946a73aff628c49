/*
 * Checks that a cache entry raises PropertyChanged for Model only when the new string differs from
 * the current one: of three assignments, the repeated equal value raises nothing, so two events
 * are recorded.
 */
using System.Collections.Generic;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Xunit;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// Rules the Core models hold for the views bound to them.
    /// </summary>
    public sealed class CoreModelRulesTests
    {
        [Fact]
        public void CacheEntryNotifiesOnlyWhenItsValueChanges()
        {
            var entry = new BoardingResponseDataModel();
            var changed = new List<string>();
            entry.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            entry.Model = "{\"step\":1}";
            entry.Model = "{\"step\":1}";
            entry.Model = "{\"step\":2}";

            Assert.Equal(new[] { "Model", "Model" }, changed);
            Assert.Equal("{\"step\":2}", entry.Model);
        }
    }
}
