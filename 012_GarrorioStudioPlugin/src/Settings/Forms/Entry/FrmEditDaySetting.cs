/*
 * Dialog for editing one DaySetting's holiday flag and its from and to times. FormInit takes the
 * setting from InputParameter, so it must run before RefreshData copies its fields into the
 * controls. Ticking the holiday box disables both time pickers and skips the time-order check.
 * Save writes the controls back into the same setting and hands it out as OutputParameter.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.Themes;
using Garrorio.Studio.Extension;

namespace Garrorio.Studio.Plugin.Settings.Forms.Entry
{
    public class frmEditDaySetting : Garrorio.Studio.UI.Forms.frmBaseDialog
    {
        private Garrorio.Studio.UI.Widgets.ccLabel ccLabel2;
        private Garrorio.Studio.UI.Widgets.ccLabel ccLabel1;
        private Garrorio.Studio.UI.Widgets.ccCheckBox chkIsHoliday;
        private Garrorio.Studio.UI.Controls.TimePicker dteFromTime;
        private Garrorio.Studio.UI.Controls.TimePicker dteToTime;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Garrorio.Studio.Extension.DaySetting setting;

        public frmEditDaySetting()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Form Designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.ccLabel1 = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.ccLabel2 = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.chkIsHoliday = new Garrorio.Studio.UI.Widgets.ccCheckBox();
            this.dteFromTime = new Garrorio.Studio.UI.Controls.TimePicker();
            this.dteToTime = new Garrorio.Studio.UI.Controls.TimePicker();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.dteToTime);
            this.BodyPanel.Controls.Add(this.dteFromTime);
            this.BodyPanel.Controls.Add(this.chkIsHoliday);
            this.BodyPanel.Controls.Add(this.ccLabel2);
            this.BodyPanel.Controls.Add(this.ccLabel1);
            this.BodyPanel.Size = new System.Drawing.Size(444, 144);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(281, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(361, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 174);
            this.ButtonPanel.Size = new System.Drawing.Size(444, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 294);
            this.StatusPanel.Size = new System.Drawing.Size(446, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(446, 290);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Edit Time";
            this.TitlePanel.Size = new System.Drawing.Size(444, 30);
            // 
            // ccLabel1
            // 
            this.ccLabel1.AutoSize = true;
            this.ccLabel1.Caption = "From Time";
            this.ccLabel1.ForeColor = System.Drawing.Color.Black;
            this.ccLabel1.Location = new System.Drawing.Point(18, 15);
            this.ccLabel1.Name = "ccLabel1";
            this.ccLabel1.Size = new System.Drawing.Size(85, 16);
            this.ccLabel1.TabIndex = 1;
            this.ccLabel1.Text = "From Time";
            this.ccLabel1.ToolTipText = null;
            // 
            // ccLabel2
            // 
            this.ccLabel2.AutoSize = true;
            this.ccLabel2.Caption = "To Time";
            this.ccLabel2.ForeColor = System.Drawing.Color.Black;
            this.ccLabel2.Location = new System.Drawing.Point(236, 15);
            this.ccLabel2.Name = "ccLabel2";
            this.ccLabel2.Size = new System.Drawing.Size(64, 16);
            this.ccLabel2.TabIndex = 3;
            this.ccLabel2.Text = "To Time";
            this.ccLabel2.ToolTipText = null;
            // 
            // chkIsHoliday
            // 
            this.chkIsHoliday.AutoSize = true;
            this.chkIsHoliday.Caption = "Is Holiday";
            this.chkIsHoliday.Location = new System.Drawing.Point(18, 106);
            this.chkIsHoliday.Name = "chkIsHoliday";
            this.chkIsHoliday.Size = new System.Drawing.Size(100, 20);
            this.chkIsHoliday.TabIndex = 4;
            this.chkIsHoliday.Text = "Is Holiday";
            this.chkIsHoliday.ToolTipText = null;
            this.chkIsHoliday.UseVisualStyleBackColor = true;
            this.chkIsHoliday.CheckedChanged += new System.EventHandler(this.chkIsHoliday_CheckedChanged);
            // 
            // dteFromTime
            // 
            this.dteFromTime.Location = new System.Drawing.Point(16, 38);
            this.dteFromTime.Name = "dteFromTime";
            this.dteFromTime.Size = new System.Drawing.Size(191, 49);
            this.dteFromTime.TabIndex = 5;
            this.dteFromTime.Value = new System.DateTime(2008, 3, 6, 18, 0, 0, 0);
            // 
            // dteToTime
            // 
            this.dteToTime.Location = new System.Drawing.Point(236, 38);
            this.dteToTime.Name = "dteToTime";
            this.dteToTime.Size = new System.Drawing.Size(191, 49);
            this.dteToTime.TabIndex = 5;
            this.dteToTime.Value = new System.DateTime(2008, 3, 6, 18, 0, 0, 0);
            // 
            // frmEditDaySetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 321);
            this.Name = "frmEditDaySetting";
            this.Text = "Edit Time";
            this.Title = "Edit Time";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        protected override void FormInit()
        {
            // This is a direct cast, so an input of any other type throws here.
            setting = (DaySetting)InputParameter;
        }

        // gets called when form is viewed
        protected override void RefreshData()
        {
            chkIsHoliday.Checked = setting.IsHoliday;
            dteFromTime.Value = setting.FromTime;
            dteToTime.Value = setting.ToTime;

            // This runs after Checked is assigned, so the pickers' enabled state matches the
            // loaded flag even if assigning Checked raised no CheckedChanged because the value was
            // unchanged.
            EnableDisable();
        }

        protected override bool InputsValid() // gets called before save.
        {
            // Equal times also fail, for example 09:00 to 09:00 on the same day. With the holiday
            // box ticked, any pair passes, including a reversed 18:00 to 09:00.
            if ((!chkIsHoliday.Checked) && (dteFromTime.Value >= dteToTime.Value))
            {
                Utils.GetInteractBackInterface().Warn("'From Time' should be before 'To Time'!");
                dteFromTime.Focus();
                return false;
            }
            return true;
        }

        protected override bool Save() // gets called when done button is clicked.
        {
            setting.IsHoliday = chkIsHoliday.Checked;
            // The times are stored even for a holiday, so the disabled pickers' values are kept
            // without any order check.
            setting.FromTime = dteFromTime.Value;
            setting.ToTime = dteToTime.Value;
            OutputParameter = setting;
            return true;
        }

        private void EnableDisable()
        {
            // The pickers are enabled only on working days; both the check box handler and
            // RefreshData route here.
            dteFromTime.Enabled = !chkIsHoliday.Checked;
            dteToTime.Enabled = !chkIsHoliday.Checked;
        }

        private void chkIsHoliday_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisable();
        }
    }
}
