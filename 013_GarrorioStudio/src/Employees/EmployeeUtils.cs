/*
 * Holds one process-wide IInteractBack in a static field so any code can reach it and its RalriNix
 * session; SetInteractBackInterface must run first, or GetSession and GetInteractBackInterface
 * throw.
 */
using System;
using RalriNix;
using Garrorio.Studio.Employees.Interfaces;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.Employees
{
    public static class EmployeeUtils
    {
        private static IInteractBack InteractBackInterface = null;
        /// <summary>
        /// Get ralrinix session
        /// </summary>        
        public static RalriNixSession GetSession()
        {
            return GetInteractBackInterface().GetSession();
        }
        public static void SetInteractBackInterface(IInteractBack intf)
        {
            // Null is accepted, which makes later gets throw again.
            InteractBackInterface = intf;
        }
        public static IInteractBack GetInteractBackInterface()
        {
            // An unassigned interface fails here with ApplicationException instead of a later null
            // dereference.
            if (InteractBackInterface == null)
                throw new ApplicationException("IInteractBack not assigned!");
            return InteractBackInterface;
        }
    }
}
