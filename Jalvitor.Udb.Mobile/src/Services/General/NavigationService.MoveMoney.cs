/*
 * Builds a route's page, binds its view model to string parameters (a string as is, any other
 * value as JSON) and inserts it below the top page of the stack, which must hold at least one
 * page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class NavigationService
    {
        public Task InsertPageBeforeAsync<TValue>(string route, string title, IDictionary<string, TValue> parameters)
        {
            var page = (Page)Routing.GetOrCreateContent(route);
            BindViewModel(page, parameters?.ToDictionary(p => p.Key, p => p.Value as string ?? JsonConvert.SerializeObject(p.Value)));
            page.Title = title;
            var stack = Navigation.NavigationStack;
            Navigation.InsertPageBefore(page, stack[stack.Count - 1]);
            return Task.CompletedTask;
        }
    }
}
