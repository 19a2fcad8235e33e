/*
 * Keeps the host interface in one static field shared by all reports; reports reach the session
 * and the settings through it.
 */
using System;
using RalriNix;
using Garrorio.Studio.Reports.Interfaces;

namespace Garrorio.Studio.Reports
{
    /// <summary>
    /// The reports' link to the host program, set once at start through SetInteractBackInterface.
    /// </summary>
    public static class ReportUtils
    {
        private static IInteractBack InteractBackInterface = null;

        public static RalriNixSession GetSession()
        {
            return GetInteractBackInterface().GetSession();
        }

        public static void SetInteractBackInterface(IInteractBack intf)
        {
            InteractBackInterface = intf;
        }

        public static IInteractBack GetInteractBackInterface()
        {
            // Until SetInteractBackInterface has been called with a non-null value, every session
            // or settings lookup fails here with this exception.
            if (InteractBackInterface == null)
                throw new ApplicationException("IInteractBack not assigned!");
            return InteractBackInterface;
        }
    }
}
