/*
 * Keeps one static IInteractBack for the stock module. SetInteractBackInterface must run first:
 * until then GetInteractBackInterface and GetSession throw ApplicationException. GetSession
 * forwards to the stored interface.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.Stock;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.Stock.Interfaces;
using RalriNix;

namespace Garrorio.Studio.Stock
{
    public static class StockUtils
    {
        /// <summary>
        /// Shared process-wide; assigning again replaces it, and assigning null makes the getters
        /// throw again.
        /// </summary>
        static IInteractBack InteractBackInterface;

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
            if (InteractBackInterface == null)
                throw new ApplicationException("IInteractBack not assigned!");
            return InteractBackInterface;
        }
    }
}
