/*
 * Static UI helpers shared across forms. They hold one process-wide IInteractBack, set through
 * SetInteractBackInterface, and fall back to a new DummyInterfaceImplementor while none is set.
 * They also cache a single NumberDialog that is rebuilt after disposal. Other helpers map
 * ContentAlignment to HorizontalAlignment, size grid minimum rows to their height, focus the first
 * input control and beep through Kernel32.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Interfaces;
using IInteractBack = Garrorio.Studio.UI.Interfaces.IInteractBack;
using Garrorio.Studio.UI.Core.Misc;

using Draroria.Empire.Utility;

using RalriNix;

namespace Garrorio.Studio.UI
{
	public static class UIUtils
	{
		private static IInteractBack InteractBackInterface;
		private static NumberDialog numberdialog;

		/// <summary>
		/// P/Invoke into the Windows Beep function: frequency in hertz, duration in milliseconds.
		/// </summary>
		[DllImport( "Kernel32.dll", EntryPoint = "Beep" )]
		public static extern bool Beep( uint frequency, uint duration );

		public static RalriNixSession GetSession(){
			return GetInteractBackInterface().GetSession();
		}
		public static void SetInteractBackInterface( IInteractBack intf )	{
			InteractBackInterface = intf;
		}
		/// <summary>
		/// While nothing is assigned, each call returns a new dummy, so state on it is not kept
		/// between calls; IsInteractBackAssigned tells the two cases apart.
		/// </summary>
		public static IInteractBack GetInteractBackInterface(){
			if( InteractBackInterface == null )
				return new DummyInterfaceImplementor();
			else
				return InteractBackInterface;
		}

		public static bool IsInteractBackAssigned(){
			return (InteractBackInterface != null);
		}

		/// <summary>
		/// Reuses one dialog instance, creating a new one only when none exists or the last one was
		/// disposed.
		/// </summary>
		public static NumberDialog GetNumberDialog(){
			if( numberdialog == null || numberdialog.IsDisposed )
				numberdialog = new NumberDialog();

			return numberdialog;
		}

		/// <summary>
		/// Matches on the horizontal part of the alignment; a value outside the nine named ones
		/// falls back to Left.
		/// </summary>
		public static HorizontalAlignment GetHorizontalAlignment( System.Drawing.ContentAlignment ca ){
			if( ca == System.Drawing.ContentAlignment.TopCenter ||
				ca == System.Drawing.ContentAlignment.MiddleCenter ||
				ca == System.Drawing.ContentAlignment.BottomCenter )
				return HorizontalAlignment.Center;
			else if( ca == System.Drawing.ContentAlignment.TopLeft ||
					ca == System.Drawing.ContentAlignment.MiddleLeft ||
					ca == System.Drawing.ContentAlignment.BottomLeft )
				return HorizontalAlignment.Left;
			else if( ca == System.Drawing.ContentAlignment.TopRight ||
					ca == System.Drawing.ContentAlignment.MiddleRight ||
					ca == System.Drawing.ContentAlignment.BottomRight )
				return HorizontalAlignment.Right;
			else return HorizontalAlignment.Left;
		}

		/// <summary>
		/// Only grids with MinimumRows above 0 change, to the number of whole rows that fit. For
		/// example, height 300, header 28 and row height 27 give (300 - 28 - 2) / 27 = 10. A result
		/// of 0 restores the previous value.
		/// </summary>
		public static void AdjustMinimumRowsInGrid( System.Windows.Forms.Form form ){
			int minRows;
			foreach( System.Windows.Forms.Control control in GeneralUtils.GetControlsRecursively( form ) ){
				if( control is ccGridView ){
					ccGridView grid = control as ccGridView;
					minRows = grid.MinimumRows;
					if( grid.MinimumRows > 0 )
						grid.MinimumRows = (grid.ClientSize.Height - grid.ColumnHeadersHeight - 2) / grid.RowHeight;
					if( grid.MinimumRows == 0 )
						grid.MinimumRows = minRows;
				}
			}
		}

		/// <summary>
		/// Focuses the first focusable TextBox, ComboBox, ListBox or CheckBox in ControlSorter
		/// order. An exception from Focus is swallowed, and the method still stops after that first
		/// candidate.
		/// </summary>
		public static void SetFocustToFirstControl( System.Windows.Forms.Control control ){
			System.Collections.ArrayList ctrls = new System.Collections.ArrayList();
			foreach( System.Windows.Forms.Control ctrl in GeneralUtils.GetControlsRecursively( control ) )
				ctrls.Add( ctrl );

			ctrls.Sort( new ControlSorter() );
			foreach( System.Windows.Forms.Control ctrl in ctrls ){
				if( ( ctrl is System.Windows.Forms.TextBox ||
					  ctrl is System.Windows.Forms.ComboBox ||
					  ctrl is System.Windows.Forms.ListBox ||
					  ctrl is System.Windows.Forms.CheckBox ) &&
					  ctrl.CanFocus ){
					try{ ctrl.Focus(); }
					catch{}
					return;
				}
			}
		}

		/// <summary>
		/// A fixed short tone of 2000 Hz lasting 100 ms.
		/// </summary>
		public static void Beep(){
			Beep( 2000, 100 );
		}
	}
}
