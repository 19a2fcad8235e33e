/*
 * Contract for the gateway that SMSManager delegates sending and testing to.
 */
using Mivetro.SMS.Server.Entity;

namespace Mivetro.SMS.Server.Interfaces
{
	public interface ISMSProvider
	{		
		SMSResponse SendSMS(SMSRequest request);

		SMSResponse TestConnection(SMSRequest request);
	}
}
