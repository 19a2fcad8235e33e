/*
 * Serializable holder of the gateway credentials, recipient and text; the Clickatell provider
 * requires User, Password and ApiId to be non-empty and escapes every field into the request URL.
 */
namespace Mivetro.SMS.Server.Entity
{
	[System.Serializable]
	public class SMSMessage
	{
		private string userId;

		public string User
		{
			get { return userId; }
			set { userId = value; }
		}

		private string password;

		public string Password
		{
			get { return password; }
			set { password = value; }
		}
		private string aPIId;

		public string ApiId
		{
			get { return aPIId; }
			set { aPIId = value; }
		}


		private string body;

		public string Text
		{
			get { return body; }
			set { body = value; }
		}

		private string toMobileNumber;

		public string ToMobileNumber
		{
			get { return toMobileNumber; }
			set { toMobileNumber = value; }
		}
	}
}
