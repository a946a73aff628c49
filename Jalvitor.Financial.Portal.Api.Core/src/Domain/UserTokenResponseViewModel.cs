/*
 * Response model that exposes a user name, stored and read back as a plain string.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
	public sealed class UserTokenResponseViewModel
	{
		private string _userName;

		public string UserName
		{
			get => _userName;
			set
			{
				_userName = value;
			}
		}

		public System.Guid Token
		{
			set
			{
			}
		}
	}
}
