using System.Windows.Forms;
using System.Drawing;
using RalriNix;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Constants;
namespace Garrorio.Studio.Forms.Setup
{
    partial class frmNewServiceCategory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewServiceCategory));
            this.txtCategory = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.AliasPanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtDescription = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.txtDescription);
            this.BodyPanel.Controls.Add(this.AliasPanel);
            this.BodyPanel.Controls.Add(this.txtCategory);
            this.BodyPanel.Size = new System.Drawing.Size(472, 92);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(309, 3);
            this.btnDone.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(389, 3);
            this.btnCancel.TabIndex = 1;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 119);
            this.ButtonPanel.Size = new System.Drawing.Size(472, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 239);
            this.StatusPanel.Size = new System.Drawing.Size(474, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(474, 235);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "New Service Category";
            this.TitlePanel.Size = new System.Drawing.Size(472, 27);
            // 
            // txtCategory
            // 
            this.txtCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtCategory.BindingProperty = null;
            this.txtCategory.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCategory.ForeColor = System.Drawing.Color.Black;
            this.txtCategory.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtCategory.KeyboardAssistanceRequired = true;
            this.txtCategory.LabelCaption = null;
            this.txtCategory.Location = new System.Drawing.Point(179, 14);
            this.txtCategory.MaxLength = 50;
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.ShowKeyBoard = false;
            this.txtCategory.Size = new System.Drawing.Size(273, 27);
            this.txtCategory.TabIndex = 0;
            this.txtCategory.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtCategory.Theme")));
            this.txtCategory.XtraInfo = null;
            // 
            // AliasPanel
            // 
            this.AliasPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.AliasPanel.BorderWidth = 4;
            this.AliasPanel.Caption = "Name";
            this.AliasPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.AliasPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.AliasPanel.GradientAngle = 0;
            this.AliasPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.AliasPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.AliasPanel.Location = new System.Drawing.Point(22, 13);
            this.AliasPanel.Name = "AliasPanel";
            this.AliasPanel.Size = new System.Drawing.Size(151, 28);
            this.AliasPanel.TabIndex = 0;
            this.AliasPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AliasPanel.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("AliasPanel.Theme")));
            this.AliasPanel.Transparent = false;
            this.AliasPanel.XtraInfo = null;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtDescription.BindingProperty = null;
            this.txtDescription.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtDescription.KeyboardAssistanceRequired = true;
            this.txtDescription.LabelCaption = null;
            this.txtDescription.Location = new System.Drawing.Point(179, 48);
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ShowKeyBoard = false;
            this.txtDescription.Size = new System.Drawing.Size(273, 27);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtDescription.Theme")));
            this.txtDescription.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Description";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(22, 47);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(151, 28);
            this.ccGradientPanel2.TabIndex = 0;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel2.Theme")));
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // frmNewServiceCategory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(482, 266);
            this.Name = "frmNewServiceCategory";
            this.Text = "New Service Category";
            this.Title = "New Service Category";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Garrorio.Studio.UI.Widgets.ccTextBox txtCategory;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel AliasPanel;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        public Garrorio.Studio.UI.Widgets.ccTextBox txtDescription;
    }
}
