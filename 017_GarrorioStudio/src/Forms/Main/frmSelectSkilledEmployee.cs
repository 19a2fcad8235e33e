/*
 * Dialog that lists the employees skilled for a service as image buttons and returns the one
 * clicked. RefreshData reads the Service from InputParameter and adds one button per employee. A
 * click stores that button's employee and calls Done. Save then copies the employee to
 * OutputParameter and returns false while none has been chosen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Wizards;
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Forms.Main
{
    public partial class frmSelectSkilledEmployee : frmBaseDialog
    {
        private Image DefaultImage;
        private Employee selectedEmployee = null;

        public frmSelectSkilledEmployee() 
        {
            InitializeComponent();
            DefaultImage = Studio.Windows.Resources.Images.DefaultEmployee;
        }

        protected override void RefreshData()
        {
            // InputParameter must hold a Service; any other type throws InvalidCastException here.
            Service serviceItem = (Service)InputParameter;
            List<Employee> skilledemployees = new EmployeeBL().GetSkilledStylists(serviceItem);
            foreach (Employee e in skilledemployees)
            {
                AddEmployee(e);
            }

            GlobalUtils.ApplyCurrentTheme(this);

            // The count is checked after the buttons are added, so an empty skill list shows the
            // Employee Skills hint instead of the selection prompt.
            if (pnlEmployees.Controls.Count==0)
            {
                lblInfo.Text = "No employee having the skill to serve the selected service \n use Employee Skills to manage skills of employees";
            }
            else
            {
                lblInfo.Text="Choose an employee to assign service";
            }
           
        }

        private void AddEmployee(Employee employee)
        {
            ccImageButton btnEmp = new ccImageButton();

            btnEmp.Height = 120;
            btnEmp.Width = 100;
            btnEmp.Caption = employee.Alias;
            // The Tag carries the employee so btnEmp_Click can recover it from the sender without
            // a lookup.
            btnEmp.Tag = employee;
            btnEmp.ImageHeight = 100;
            btnEmp.GradientAngle = 0;
            btnEmp.ImageWidth = 100;
            btnEmp.Image = new EmployeeBL().GetEmployeePhoto(employee);
            btnEmp.ImageAlign = HorizontalAlignment.Center;
            // These lines replace the preset 100x100 image size with the photo's own size plus 10
            // pixels of height; for example, a 100x100 photo gives 100 by 110.
            btnEmp.ImageWidth = btnEmp.Image.Width;
            btnEmp.ImageHeight = btnEmp.Image.Height + 10;

            btnEmp.Click += new EventHandler(btnEmp_Click);
            pnlEmployees.Controls.Add(btnEmp);
        }

        bool callback() 
        {
            return true;
        }
        void btnEmp_Click(object sender, EventArgs e)
        {
            // The employee is stored before Done is called so that it is in place when Save runs.
            selectedEmployee = (Employee)((ccImageButton)sender).Tag;
            Done();
        }

        protected override bool Save()
        {
            if (selectedEmployee != null)
            {
                OutputParameter = selectedEmployee;
                return true;
            }
            else
                return false;
        }
    }
}
