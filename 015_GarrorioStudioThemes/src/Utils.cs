/*
 * Holds the single IInteractBack that the host application registers, so code in this assembly can
 * fetch it through static calls instead of having it passed in.
 */
using System;

using Garrorio.Studio.UI.Widgets;
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.UI.Widgets.TreeListView;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI;
using Garrorio.Studio.Themes.Interfaces;
using IInteractBack = Garrorio.Studio.Themes.Interfaces.IInteractBack;

namespace Garrorio.Studio.Themes
{
    public static class Utils
    {
        /// <summary>
        /// This static field is shared by every caller and has no locking, so the last value passed
        /// to SetInteractBackInterface wins.
        /// </summary>
        static IInteractBack InteractBackInterface;

        public static void SetInteractBackInterface(IInteractBack intf)
        {
            InteractBackInterface = intf;
        }

        public static IInteractBack GetInteractBackInterface()
        {
            // The getter throws instead of returning null, so SetInteractBackInterface must run
            // before any caller asks for the interface. Passing null to the setter brings this
            // failure back.
            if (InteractBackInterface == null)
                throw new ApplicationException("IInteractBack not assigned!");
            return InteractBackInterface;
        }
    }
}
