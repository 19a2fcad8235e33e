namespace Garrorio.Studio.Forms.Main
{
    partial class frmAppointmentBook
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAppointmentBook));
            this.ucScheduleView = new UcSchedule();
            this.SuspendLayout();
            // 
            // ucSchedule1
            // 
            this.ucScheduleView.AutoSize = true;
            this.ucScheduleView.CurrentTheme = null;
            this.ucScheduleView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucScheduleView.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucScheduleView.HeaderItems = ((System.Collections.IList)(resources.GetObject("ucSchedule1.HeaderItems")));
            this.ucScheduleView.ImageHeight = 100;
            this.ucScheduleView.ImageWidth = 100;
            this.ucScheduleView.Location = new System.Drawing.Point(0, 0);
            this.ucScheduleView.Margin = new System.Windows.Forms.Padding(0);
            this.ucScheduleView.Name = "ucSchedule1";
            this.ucScheduleView.ScheduleDate = new System.DateTime(2007, 12, 19, 0, 0, 0, 0);
            this.ucScheduleView.Size = new System.Drawing.Size(623, 463);
            this.ucScheduleView.TabIndex = 1;
            this.ucScheduleView.Theme = null;
            this.ucScheduleView.TimeBreak = 15;            
            this.ucScheduleView.RequestData += new UcSchedule.OnRequestData(this.ucSchedule1_RequestData);
            this.ucScheduleView.DoneClik += new UcSchedule.OnDone(this.ucSchedule1_DoneClik);
            // 
            // frmAppointmentBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 463);
            this.Controls.Add(this.ucScheduleView);
            this.Name = "frmAppointmentBook";
            this.Text = "frmAppointmentBook";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UcSchedule ucScheduleView;

    }
}
