using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Forms.Setup;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Controls;

namespace Garrorio.Studio.Forms.Main
{
    public partial class frmNewWalkin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewWalkin));
            this.btnClient = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.clientIdentifier1 = new Garrorio.Studio.UI.Controls.ClientIdentifier();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.clientIdentifier1);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(520, 171);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(357, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(437, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnClient);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 198);
            this.ButtonPanel.Size = new System.Drawing.Size(520, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnClient, 0);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 318);
            this.StatusPanel.Size = new System.Drawing.Size(522, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(522, 314);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "New Client";
            this.TitlePanel.Size = new System.Drawing.Size(520, 27);
            // 
            // btnClient
            // 
            this.btnClient.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnClient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnClient.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnClient.BorderWidth = 2;
            this.btnClient.Caption = "Client";
            this.btnClient.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClient.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnClient.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnClient.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnClient.GradientAngle = 45;
            this.btnClient.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnClient.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnClient.Image = ((System.Drawing.Image)(resources.GetObject("btnClient.Image")));
            this.btnClient.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClient.ImageHeight = 55;
            this.btnClient.ImageOnly = false;
            this.btnClient.ImageTopPadding = -2;
            this.btnClient.ImageWidth = 32;
            this.btnClient.Location = new System.Drawing.Point(3, 3);
            this.btnClient.MakeFirstPixelColorTransparent = true;
            this.btnClient.Name = "btnClient";
            this.btnClient.ParentPanel = null;
            this.btnClient.Size = new System.Drawing.Size(80, 108);
            this.btnClient.SmartClick = false;
            this.btnClient.SmartClickInterval = 200;
            this.btnClient.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnClient.StretchedDrawing = false;
            this.btnClient.TabIndex = 8;
            this.btnClient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClient.ToolTipText = null;
            this.btnClient.Transparent = false;
            this.btnClient.XtraInfo = null;
            this.btnClient.Click += new System.EventHandler(this.btnClient_Click);
            // 
            // clientIdentifier1
            // 
            this.clientIdentifier1.BackColor = System.Drawing.Color.SteelBlue;
            this.clientIdentifier1.ClientIdentiferText = "";
            this.clientIdentifier1.ClientIdentifierType = Garrorio.Studio.UI.Controls.ClientIdentifier.IdentifierType.FreeHand;
            this.clientIdentifier1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientIdentifier1.Location = new System.Drawing.Point(0, 0);
            this.clientIdentifier1.Name = "clientIdentifier1";
            this.clientIdentifier1.Padding = new System.Windows.Forms.Padding(5);
            this.clientIdentifier1.Size = new System.Drawing.Size(520, 171);
            this.clientIdentifier1.TabIndex = 0;
            // 
            // frmNewWalkin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 345);
            this.Name = "frmNewWalkin";
            this.Text = "New Client";
            this.Title = "New Client";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ccImageButton btnClient;
        private ClientIdentifier clientIdentifier1;
        private WalkinParameterModel args = new WalkinParameterModel();
    }
}
