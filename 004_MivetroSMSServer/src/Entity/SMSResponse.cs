using System;

namespace Mivetro.SMS.Server.Entity
{
	/// <summary>
	/// The answer the SMS server gives to a request: whether it succeeded, why not, and any result.
	/// </summary>
	[Serializable]
	public class SMSResponse
	{
		private bool result;

		public bool Result
		{
			get { return result; }
			set { result = value; }
		}

		private string errorMessage;

		public string ErrorMessage
		{
			get { return errorMessage; }
			set { errorMessage = value; }
		}

		private object outputObject;

		public object OutputObject
		{
			get { return outputObject; }
			set { outputObject = value; }
		}
	}
}
