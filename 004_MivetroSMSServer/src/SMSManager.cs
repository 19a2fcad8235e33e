/*
 * Exposes SMS sending to remoting clients by reference, since it derives from MarshalByRefObject.
 * It passes itself as ICallerInfo to a Clickatell provider, so the provider's log lands in the
 * execution folder, and both interface calls forward unchanged to that provider.
 */
using System;
using System.Runtime.Remoting;
using Mivetro.SMS.Server.Interfaces;
using Mivetro.SMS.Server.Entity;
using Draroria.Empire.Utility.Logging;
using Draroria.Empire.Utility;
using Mivetro.SMS.Server.Classes;

namespace Mivetro.SMS.Server
{
    public class SMSManager : MarshalByRefObject, ISMSManager, ICallerInfo
    {       
        #region Private Members
		
		private ISMSProvider provider;
		
		#endregion

        #region Constructor

		public SMSManager() 
		{
			provider = new ClickatellSMSProvider(this);
		}
		
        #endregion

        #region ISMSManager Members

		public SMSResponse TestConnection(SMSRequest request)
		{		
			return provider.TestConnection(request);
		}
		
		public SMSResponse SendSMS(SMSRequest request)
		{	
			return provider.SendSMS(request);		
		}
		
        #endregion
	
        #region ICallerInfo Members

		public string GetExecutionFolder()
		{
			return GeneralUtils.GetExecutionFolder();
		}

		#endregion
	}
}
