// Stands in for the class the chat binding's generator makes from 035's TalvoNixUtilities definition. There is
// no chat service here: it records the signed-in user, and opening the chat shows nothing.
using Foundation;
using UIKit;

namespace Jalvitor.Integration.TalvoNix.GalviLor
{
	public class TalvoNixUtilities : NSObject
	{
		public string UserId { get; private set; }
		public string UserName { get; private set; }
		public string AuthToken { get; private set; }

		public virtual void OpenChatWithViewController(UIViewController viewController) { }

		public virtual void AuthenticateWithUserId(string UserId, string UserName, string AuthToken)
		{
			this.UserId = UserId;
			this.UserName = UserName;
			this.AuthToken = AuthToken;
		}

		public virtual void Unauthenticate()
		{
			UserId = null;
			UserName = null;
			AuthToken = null;
		}
	}
}
