/*
 * Holds one process-wide IInteractBack in a static field; callers set it once, and the getter
 * throws ApplicationException until a non-null value is assigned.
 */
using System;


namespace Mivetro.SMS.Client
{
    public class SMSClientUtils
    {
        static Interfaces.IInteractBack InteractBackInterface = null;

        public static void SetInteractBackInterface(Interfaces.IInteractBack intf)
        {
            InteractBackInterface = intf;
        }

        public static Interfaces.IInteractBack GetInteractBackInterface()
        {
            if (InteractBackInterface == null) throw new ApplicationException("IInteractBack not assigned!");
            return InteractBackInterface;
        }

    }
}
