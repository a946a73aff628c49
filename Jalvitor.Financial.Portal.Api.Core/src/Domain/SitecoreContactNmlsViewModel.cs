/*
 * Models a contact record whose string identifier is the one value that can be both assigned and
 * read back; it lives in a private field with no validation, so null and empty strings pass
 * through unchanged.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class SitecoreContactNmlsViewModel
    {
        private string _nmlsId;
        private string _firstName;
        private string _lastName;
        private string _webSource;
        private string _accountId;
        private string _contactId;
        private string _wcplScorecard;

        public string nmls_Id
        {
            // Before any assignment this returns null, since the field has no initializer.
            get => _nmlsId;
            set
            {
                _nmlsId = value;
            }
        }

        public string firstname
        {
            set
            {
            }
        }

        public string lastname
        {
            set
            {
            }
        }

        public string webSource
        {
            set
            {
            }
        }

        public string accountId
        {
            set
            {
            }
        }

        public string contactId
        {
            set
            {
            }
        }

        public string wcpl_Scorecard
        {
            set
            {
            }
        }
    }
}
