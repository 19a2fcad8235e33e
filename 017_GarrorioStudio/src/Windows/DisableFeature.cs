/*
 * Holds compile-time flags and the messages shown when a limit is reached. The static constructor
 * builds the client and employee messages from the same feature list, each ending with the contact
 * constant, plus a one-line printing message.
 */
using System;

namespace Garrorio.Studio.Windows
{
    public class DisableFeature
    {
        /// <summary>
        /// A const is copied into every assembly that reads it, so changing it needs those
        /// assemblies rebuilt.
        /// </summary>
        public const Boolean Value = false;
        public const String ContactEmail = "sales@vendor.example";
        /// <summary>
        /// These are assigned once by the static constructor, which runs before the first access to
        /// any static field; reading the consts alone does not trigger it.
        /// </summary>
        public static String ClientLimitMessage;
        public static String EmployeeLimitMessage;
        public static String PrintingLimitMessage;

        static DisableFeature()
        {
            // Two NewLines in a row leave a blank line between the apology, the feature list and
            // the contact lines.
            ClientLimitMessage = "Sorry! Only 20 clients can be added in this version!" + System.Environment.NewLine + System.Environment.NewLine
                               + "The full version enables the following features:" + System.Environment.NewLine
                               + "  1) Any number of Employees/Clients" + System.Environment.NewLine
                               + "  2) Online Synchronization of Appointment" + System.Environment.NewLine
                               + "  3) Client Reminder for Appointments (Email and SMS)" + System.Environment.NewLine + System.Environment.NewLine
                               + "For more details of Purchase > Please contact >" + System.Environment.NewLine
                               + ContactEmail;

            EmployeeLimitMessage = "Sorry! Only 3 employees can be added in this version!" + System.Environment.NewLine + System.Environment.NewLine
                                 + "The full version enables the following features:" + System.Environment.NewLine
                                 + "  1) Any number of Employees/Clients" + System.Environment.NewLine
                                 + "  2) Online Synchronization of Appointment" + System.Environment.NewLine
                                 + "  3) Client Reminder for Appointments (Email and SMS)" + System.Environment.NewLine + System.Environment.NewLine
                                 + "For more details of Purchase > Please contact >" + System.Environment.NewLine
                                 + ContactEmail;

            PrintingLimitMessage = "Sorry! Printing is not enabled in Demo version!";
        }
    }

    public class DemoVersion
    {
        /// <summary>
        /// Compile-time false; as a const, its value is baked into every caller.
        /// </summary>
        public const Boolean IsDemoVersion = false;
    }
}
