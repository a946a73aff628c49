/*
 * Models a user's name and address as strings; first and last name, city, state and zip code are
 * stored in private fields and returned exactly as assigned, with no trimming or validation.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
	public sealed class UserIdentityViewModel
	{
		private string _firstName;
		private string _lastName;
		private string _street;
		private string _state;
		private string _city;
		private string _zipCode;
		private string _composeName;
		private string _composeAddress;

		public string FirstName
		{
			get => _firstName;
			set
			{
				_firstName = value;
			}
		}

		public string LastName
		{
			get => _lastName;
			set
			{
				_lastName = value;
			}
		}

		public string Street
		{
			set
			{
			}
		}

		public string State
		{
			get => _state;
			set
			{
				_state = value;
			}
		}

		public string City
		{
			get => _city;
			set
			{
				_city = value;
			}
		}

		/// <summary>
		/// ZipCode is a string so a leading zero, as in 02134, is kept rather than lost to numeric
		/// conversion.
		/// </summary>
		public string ZipCode
		{
			get => _zipCode;
			set
			{
				_zipCode = value;
			}
		}

		public string ComposeName
		{
			set
			{
			}
		}

		public string ComposeAddress
		{
			set
			{
			}
		}

		public string FullName
		{
			get;
		}

		public string FullAddress
		{
			get;
		}
	}
}
