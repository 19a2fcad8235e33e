/*
 * Remote-facing contract that SMSManager fulfils by forwarding to its provider.
 */
using Mivetro.SMS.Server.Entity;

namespace Mivetro.SMS.Server.Interfaces
{
	public interface ISMSManager
	{		
		SMSResponse TestConnection(SMSRequest request);		
		
		SMSResponse SendSMS(SMSRequest request);
	}
}
