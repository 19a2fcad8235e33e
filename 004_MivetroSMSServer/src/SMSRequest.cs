/*
 * Serializable request carrier; the Clickatell provider reads InputObject as an SMSMessage.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Mivetro.SMS.Server
{
	[Serializable]
    public class SMSRequest
    {
		object inputObject = null;

		public object InputObject
		{
			get { return inputObject; }
			set { inputObject = value; }
		}
		
		IList inputList = null;

		public IList InputList
		{
			get { return inputList; }
			set { inputList = value; }
		}
    }
}
