/*
 * Field input kinds numbered 0 to 14, ranging from general text and numbers through contact and
 * identity formats to dates and times.
 */
using System;
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Constants
{
	public enum InputType
	{
		General              = 0,
		String               = 1,
		Integer              = 2,
		Double               = 3,
		Boolean              = 4,
		PhoneNumber          = 5,
		FaxNumber            = 6,
		EmailAddress         = 7,
		SocialSecurityNumber = 8,
		/// <summary>
		/// Date, Time and DateAndTime come before the separate Hour, Minute and Second parts.
		/// </summary>
		Date                 = 9,
		Time                 = 10,
		DateAndTime          = 11,
		Hour                 = 12,
		Minute               = 13,
		Second               = 14
	}
}
