/*
 * Lays out one WageItemControl per Wage inside a container control and reads the edited wages back
 * from those rows. AddItem stacks each new row below the last using a running top offset, which
 * Clear resets. GetItems and ItemsValid do not keep a list of rows: they find them by walking the
 * container's controls recursively.
 */
using System.Collections.Generic;

using Garrorio.Studio.Entity;
using System.Windows.Forms;
using System.Collections;
using Garrorio.Studio.Employees.Wages.Controls;
using Garrorio.Studio.BusinessLogic;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Employees.Wages.Classes
{
    public class WageItemsManager
    {
        public WageItemsManager(Control control)
        {
            ItemsContainer = control;
        }
        Control ItemsContainer;
        public void Clear() { ItemsContainer.Controls.Clear(); LastTop = 2; }

        private WagesBL BL = new WagesBL();

        /// <summary>
        /// Top edge for the next row. It starts at a 2-pixel margin and grows by each row's height
        /// plus 2, so rows 52 high land at 2, 56 and 110.
        /// </summary>
        private int LastTop = 2;
        public void AddItem(Wage wage)
        {
            WageItemControl itemControl = new WageItemControl();
            itemControl.Wage = wage;
            itemControl.Parent = ItemsContainer;
            itemControl.Top = LastTop;
            itemControl.Left = 2;
            // Width comes from the primary screen's working area rather than the container, less
            // 35 pixels.
            itemControl.Width = Screen.PrimaryScreen.WorkingArea.Width - 15 - 20;
            LastTop += itemControl.Height + 2;
            ItemsContainer.Controls.Add(itemControl);
        }

        public IList GetItems()
        {
            IList wages = new ArrayList();
            foreach (WageItemControl control in GetWageItemControls())
            {
                // Reading Wage copies the row's current inputs into the object before it is
                // collected.
                wages.Add(control.Wage);
            }

            return wages;
        }

        private IList GetWageItemControls()
        {
            IList wageItemControls = new ArrayList();
            foreach (Control control in ItemsContainer.GetControlsRecursively())
            {
                if (control is WageItemControl)
                    wageItemControls.Add(control as WageItemControl);
            }
            return wageItemControls;
        }
        /// <summary>
        /// Rows with CanPrepare false are skipped, so an empty container passes. The first failing
        /// row shows its message, takes focus and ends the check with false.
        /// </summary>
        public bool ItemsValid()
        {
            string message = string.Empty;

            foreach (WageItemControl wageItemControl in GetWageItemControls())
            {
                if (wageItemControl.Wage.CanPrepare)
                {
                    if (!BL.IsValid(wageItemControl.Wage, out message))
                    {
                        EmployeeUtils.GetInteractBackInterface().Warn(message);
                        wageItemControl.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
