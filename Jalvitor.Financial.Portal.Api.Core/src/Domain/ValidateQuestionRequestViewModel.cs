/*
 * Request model pairing a user name with a sequence of challenge-question answers, both stored and
 * returned exactly as assigned.
 */
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
	public sealed class ValidateQuestionRequestViewModel
	{
		private string _userName;
		private IEnumerable<AnswerViewModel> _challengeQuestions;

		public string UserName
		{
			get => _userName;
			set
			{
				_userName = value;
			}
		}

		public IEnumerable<AnswerViewModel> ChallengeQuestions
		{
			// The sequence reference is kept as given, not copied or evaluated.
			get => _challengeQuestions;
			set
			{
				_challengeQuestions = value;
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
