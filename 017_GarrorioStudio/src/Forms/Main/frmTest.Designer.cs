using System.ComponentModel;
using System.Collections;

namespace Garrorio.Studio.Forms.Main
{
    partial class frmTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private IList DataList = new ArrayList();
        private Entity.Employee employee = new Garrorio.Studio.Entity.Employee();
        private Garrorio.Studio.UI.EntityUIMapper mapper = new Garrorio.Studio.UI.EntityUIMapper();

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTest));
            this.ucSchedule1 = new UcSchedule();
            this.SuspendLayout();
            // 
            // ucSchedule1
            // 
            this.ucSchedule1.CurrentTheme = null;
            this.ucSchedule1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSchedule1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucSchedule1.HeaderItems = ((System.Collections.IList)(resources.GetObject("ucSchedule1.HeaderItems")));
            this.ucSchedule1.ImageHeight = 100;
            this.ucSchedule1.ImageWidth = 100;
            this.ucSchedule1.Location = new System.Drawing.Point(0, 0);
            this.ucSchedule1.Name = "ucSchedule1";
            this.ucSchedule1.ScheduleDate = new System.DateTime(2007, 12, 19, 0, 0, 0, 0);
            this.ucSchedule1.Size = new System.Drawing.Size(851, 721);
            this.ucSchedule1.TabIndex = 0;
            this.ucSchedule1.Theme = null;
            this.ucSchedule1.TimeBreak = 15;
            
            this.ucSchedule1.Load += new System.EventHandler(this.ucSchedule1_Load);
            this.ucSchedule1.DoneClik += new UcSchedule.OnDone(this.ucSchedule1_DoneClik);
            // 
            // frmTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(851, 721);
            this.Controls.Add(this.ucSchedule1);
            this.Name = "frmTest";
            this.Text = "Testing Purposes";
            this.Load += new System.EventHandler(this.frmTest_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private UcSchedule ucSchedule1;

    }
}
