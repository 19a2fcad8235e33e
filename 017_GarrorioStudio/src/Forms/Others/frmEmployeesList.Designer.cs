using System;
using System.Windows.Forms;
using System.Drawing;
using Garrorio.Studio.Classes;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.UI.Widgets.Classes;

namespace Garrorio.Studio.Forms.Others
{
    partial class frmEmployeesList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeesList));
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.lbxEmployees = new ccImageListBox();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.lbxEmployees);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(473, 207);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(310, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(390, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 234);
            this.ButtonPanel.Size = new System.Drawing.Size(473, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 354);
            this.StatusPanel.Size = new System.Drawing.Size(475, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(475, 350);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Size = new System.Drawing.Size(473, 27);
            // 
            // imgList
            // 
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgList.ImageSize = new System.Drawing.Size(50, 40);
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lbxEmployees
            // 
            this.lbxEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxEmployees.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbxEmployees.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxEmployees.FormattingEnabled = true;
            this.lbxEmployees.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.lbxEmployees.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.lbxEmployees.ImageList = this.imgList;
            this.lbxEmployees.ItemHeight = 40;
            this.lbxEmployees.Location = new System.Drawing.Point(0, 0);
            this.lbxEmployees.Name = "lbxEmployees";
            this.lbxEmployees.Size = new System.Drawing.Size(473, 204);
            this.lbxEmployees.TabIndex = 1;
            this.lbxEmployees.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("lbxEmployees.Theme")));
            this.lbxEmployees.SelectedIndexChanged += new System.EventHandler(this.lbxEmployees_SelectedIndexChanged);
            // 
            // frmEmployeesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 381);
            this.Name = "frmEmployeesList";
            this.Text = "Employees";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ImageList imgList;
        private ccImageListBox lbxEmployees;
    }
}
