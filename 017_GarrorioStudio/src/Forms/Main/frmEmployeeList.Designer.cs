using System;

namespace Garrorio.Studio.Forms.Main
{
    public class frmEmployeeList : Garrorio.Studio.UI.Forms.frmBaseDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlEmployees = new System.Windows.Forms.FlowLayoutPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.pnlEmployees);
            this.BodyPanel.Size = new System.Drawing.Size(913, 589);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(750, 3);
            this.btnDone.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(830, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 616);
            this.ButtonPanel.Size = new System.Drawing.Size(913, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Caption = "";
            this.StatusPanel.Location = new System.Drawing.Point(4, 736);
            this.StatusPanel.Size = new System.Drawing.Size(915, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(915, 732);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Choose Employee";
            this.TitlePanel.Size = new System.Drawing.Size(913, 27);
            // 
            // pnlEmployees
            // 
            this.pnlEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmployees.Location = new System.Drawing.Point(0, 0);
            this.pnlEmployees.Name = "pnlEmployees";
            this.pnlEmployees.Size = new System.Drawing.Size(913, 589);
            this.pnlEmployees.TabIndex = 0;
            // 
            // frmEmployeeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 763);
            this.Name = "frmEmployeeList";
            this.Text = "frmEmployeeList";
            this.Title = "Choose Employee";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #region Declarations

        private System.Windows.Forms.FlowLayoutPanel pnlEmployees;
        private BusinessLogic.EmployeeBL employeebl = new Garrorio.Studio.BusinessLogic.EmployeeBL();
        #endregion
        #region Constructors

        public frmEmployeeList()
        {
            InitializeComponent();
        }

        #endregion
        #region Methods

        protected override void RefreshData()
        {
            DataAccess.EmployeeDA employeeda = new Garrorio.Studio.DataAccess.EmployeeDA(GlobalUtils.GetSession());

            var employees = employeeda.GetAll();

            foreach (Entity.Employee employee in employees)
            {
                AddEmployee(employee);
            }

            GlobalUtils.ApplyCurrentTheme(this);
        }

        private void AddEmployee(Garrorio.Studio.Entity.Employee emp)
        {
            Garrorio.Studio.UI.Widgets.ccImageButton btnEmp = new UI.Widgets.ccImageButton();
            btnEmp.Height = 100;
            btnEmp.Width = 100;
            btnEmp.BorderType = UI.Widgets.BorderType.Style3D;

            btnEmp.Caption = emp.Alias;
            btnEmp.Tag = emp;
            btnEmp.Image = employeebl.GetEmployeePhoto(emp);
            btnEmp.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            btnEmp.ImageHeight = 48;
            btnEmp.ImageWidth = 48;
            btnEmp.GradientAngle = 0;
            btnEmp.ImageOnly = false;
            btnEmp.Click += new EventHandler(btnEmp_Click);

            this.pnlEmployees.Controls.Add(btnEmp);
        }
        #endregion
        #region	Events

        private void btnEmp_Click(object sender, EventArgs e)
        {
            this.Done();

            OutputParameter = (sender as Garrorio.Studio.UI.Widgets.ccImageButton).Tag;
        }

        #endregion
    }
}
