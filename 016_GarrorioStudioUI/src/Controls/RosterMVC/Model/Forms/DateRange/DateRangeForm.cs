/*
 * Dialog that asks for a from date and a to date, both starting at the date passed in. InputsValid
 * rejects a from date later than the to date before deferring to the base checks. The two pickers
 * are public so the caller can read the chosen range.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;


namespace Garrorio.Studio.UI.Controls.RosterMVC.Model.Forms.DateRange {
    public class DateRangeForm : frmBaseDialog {
        private ccGradientPanel ccGradientPanel1;
        private ccGradientPanel ccGradientPanel4;
        public ccDateTimePicker dteTo;
        public ccDateTimePicker dteFrom;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.dteFrom = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
            this.dteTo = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Controls.Add(this.dteTo);
            this.BodyPanel.Controls.Add(this.ccGradientPanel4);
            this.BodyPanel.Controls.Add(this.dteFrom);
            this.BodyPanel.Size = new System.Drawing.Size(321, 139);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(158, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(238, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 169);
            this.ButtonPanel.Size = new System.Drawing.Size(321, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 289);
            this.StatusPanel.Size = new System.Drawing.Size(323, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(323, 285);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Select Date Range";
            this.TitlePanel.Size = new System.Drawing.Size(321, 30);
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "From Date";
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(22, 24);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(120, 31);
            this.ccGradientPanel4.TabIndex = 9;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.ToolTipText = null;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // dteFrom
            // 
            this.dteFrom.BindingProperty = null;
            this.dteFrom.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFrom.Location = new System.Drawing.Point(148, 24);
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.Size = new System.Drawing.Size(150, 31);
            this.dteFrom.TabIndex = 6;
            this.dteFrom.XtraInfo = null;
            // 
            // dteTo
            // 
            this.dteTo.BindingProperty = null;
            this.dteTo.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteTo.Location = new System.Drawing.Point(148, 81);
            this.dteTo.Name = "dteTo";
            this.dteTo.Size = new System.Drawing.Size(150, 31);
            this.dteTo.TabIndex = 6;
            this.dteTo.XtraInfo = null;
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "To Date";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(22, 81);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(120, 31);
            this.ccGradientPanel1.TabIndex = 9;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // DateRangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 316);
            this.Name = "DateRangeForm";
            this.Text = "DateRangeForm";
            this.Title = "Select Date Range";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public DateRangeForm() {
            InitializeComponent();
        }
        protected override void FormInit() {
            base.FormInit();
            // InputParameter must be a boxed DateTime; any other value or null makes the cast
            // throw.
            DateTime theDate = (DateTime)InputParameter;
            dteFrom.Value = theDate;
            dteTo.Value = theDate;
        }
        protected override void RefreshData() {
            base.RefreshData();
        }
        protected override bool InputsValid() {
            // Equal dates pass, so a one-day range such as the initial one is accepted.
            if (dteFrom.Value > dteTo.Value) {
                UIUtils.GetInteractBackInterface().Warn("From Date should be before To Date!");
                dteFrom.Focus();
                return false;
            } else {
                return base.InputsValid();
            }
        }
    }
}
