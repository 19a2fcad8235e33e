/*
 * Starts the Windows Forms application, but only when AppUtils reports that no other instance is
 * running. It then logs the start time in UTC, builds the main form with ApplicationInitialize and
 * runs the message loop on it. ApplicationFinalize is called only after Application.Run returns,
 * which happens once the main form closes.
 */
using System;
using System.Windows.Forms;

using RalriNix;
using Garrorio.Studio;
using Garrorio.Studio.Forms;
using Garrorio.Studio.Forms.Main;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Draroria.Empire.Utility;

using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Garrorio.Studio.Appplication
{
	static class Program
	{
        
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
            Application.EnableVisualStyles();
		    // This must come before any window is created, because Windows Forms throws
		    // InvalidOperationException if it is called later.
		    Application.SetCompatibleTextRenderingDefault(false);
			
            if (AppUtils.EnsureSingleInstance()) 
            {
                Logger.Write(DateTime.Now.ToUniversalTime() + ": Application started...");

                frmMain main;

                main = AppUtils.ApplicationInitialize();

                if (GeneralUtils.InDevelopment())
                {
                    Application.Run(main);
                }
                else
                {
                    Application.Run(main);
                }
                AppUtils.ApplicationFinalize();
            }
		}
	}
}
