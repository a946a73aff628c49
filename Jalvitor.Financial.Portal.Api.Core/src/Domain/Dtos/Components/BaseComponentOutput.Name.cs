namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public partial class BaseComponentOutput
    {
        /// <summary>
        /// The component's name as its page gives it.
        /// </summary>
        public string Name => ComponentName;
    }
}
