/*
 * Specializes the content form for configuration screens. The constructor restyles the inherited
 * buttons and hides Save. Two flags record whether a screen wants a save prompt and whether it has
 * unsaved edits. CanClose reads both flags before the hosting window closes the screen through
 * CloseForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets.Core;

namespace Garrorio.Studio.UI.Forms
{
    public class frmBaseConfigContent : frmBaseContent
    {
        public Panel ClientPanel;
        private bool savePromptRequired;
        private bool changesExists;

        private System.ComponentModel.IContainer components = null;

        public frmBaseConfigContent()
        {
            InitializeComponent();
            this.FormType = Constants.FormType.ConfigContent ;
        }
      
        /// <summary>
        /// Marks a config screen whose changes are to be saved before leaving it.
        /// </summary>
        public bool SavePromptRequired
        {
            get { return savePromptRequired; }
            set { savePromptRequired = value; }
        }

        /// <summary>
        /// Set by a config screen while it holds edits that are not saved yet.
        /// </summary>
        public bool ChangesExists
        {
            get { return changesExists; }
            set { changesExists = value; }
        }

        /// <summary>
        /// Asked before the configuration window closes. A screen with unsaved edits that wants the
        /// prompt offers to save them; it stays open only when that save leaves edits unsaved.
        /// </summary>
        public bool CanClose()
        {
            // Both flags must be true to prompt at all; if the user declines the confirm, control
            // falls through to return true and the screen closes without saving.
            if (SavePromptRequired && ChangesExists)
            {
                if (UIUtils.GetInteractBackInterface().Confirm("Do you want to save the changes?"))
                {
                    Save();
                    // Returns false, keeping the screen open, when ChangesExists is still true
                    // after Save; a Save that clears the flag lets the screen close.
                    return !ChangesExists;
                }
            }
            return true;
        }

        /// <summary>
        /// Lets the configuration window close a screen it hosts.
        /// </summary>
        public new void CloseForm()
        {
            base.CloseForm();
        }

        /// <summary>
        /// Replaces frmBaseContent's panel from the interact-back interface with this form's own
        /// ClientPanel field.
        /// </summary>
        protected override Panel GetClientPanel()
        {
            return ClientPanel;
        }

        private void ccImageButton1_Click(object sender, EventArgs e)
        {

        }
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
        /// Runs after frmBaseContent's InitializeComponent has built the buttons and panels, so it
        /// only restyles them; btnHelp moves to x 637, the spot where frmBaseContent places
        /// btnDone.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();

            this.btnNew.GradientColor1 = Color.FromArgb(209, 208, 190);
            this.btnNew.GradientColor2 = Color.White; 
            this.btnDelete.GradientColor1 = Color.FromArgb(209, 208, 190);
            this.btnDelete.GradientColor2 = Color.White; 
            this.btnSave.GradientColor1 = Color.FromArgb(209, 208, 190);
            this.btnSave.GradientColor2 = Color.White; 
            this.btnEdit.GradientColor1 = Color.FromArgb(209, 208, 190);
            this.btnEdit.GradientColor2 = Color.White; 
            this.TitlePanel.ForeColor = Color.Black; 
            this.TitlePanel.GradientColor1 = Color.White;
            this.TitlePanel.GradientColor2 = Color.FromArgb(209, 208, 190);
            this.btnSave.Visible = false;
            this.btnHelp.GradientColor1 = Color.FromArgb(209, 208, 190);
            this.btnHelp.GradientColor2 = Color.White; 
            this.btnHelp.Location = new System.Drawing.Point(637, 0);
            
            this.btnCancel.GradientColor1 = Color.FromArgb(209, 208,190);
            this.btnCancel.GradientColor2 =Color.White;  
            
            this.ButtonPanel.GradientColor1 = Color.FromArgb(209, 208, 190);
            this.ButtonPanel.GradientColor2 = Color.FromArgb(209, 208, 190);
             
            // 
            // frmBaseConfigContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Name = "frmBaseConfigContent";
            this.Text = "frmBaseConfigurationContent";
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);


        }

        #endregion
    }
}
