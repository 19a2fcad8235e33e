using System.Collections.Generic;
using System.Windows.Forms;
using RalriNix;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Forms.Setup
{
    partial class frmResource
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdMain = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ButtonPanel.SuspendLayout();
            this.BodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Visible = false;
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Resources";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(637, 0);
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.grdMain);
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AllowUserToResizeRows = false;
            this.grdMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdMain.ColumnHeadersHeight = 32;
            this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolId,
            this.gcolName,
            this.gcolDesc,
            this.gcolActive});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.EmptyRowRequired = true;
            this.grdMain.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.grdMain.GridMode = Garrorio.Studio.UI.Widgets.GridMode.View;
            this.grdMain.HeaderGradientAngle = 90;
            this.grdMain.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.grdMain.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.grdMain.HideDeleteIcon = false;
            this.grdMain.IdProperty = "Id";
            this.grdMain.ImageTransparentDrawing = false;
            this.grdMain.Location = new System.Drawing.Point(4, 4);
            this.grdMain.MinimumRows = 10;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdMain.RowHeadersVisible = false;
            this.grdMain.RowHeight = 32;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new System.Drawing.Size(789, 393);
            this.grdMain.TabIndex = 3;
            this.grdMain.Theme = null;
            // 
            // gcolId
            // 
            this.gcolId.DataPropertyName = "Id";
            this.gcolId.HeaderText = "";
            this.gcolId.Name = "gcolId";
            this.gcolId.ReadOnly = true;
            this.gcolId.Visible = false;
            // 
            // gcolName
            // 
            this.gcolName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcolName.DataPropertyName = "Name";
            this.gcolName.HeaderText = "Resource Name";
            this.gcolName.Name = "gcolName";
            this.gcolName.ReadOnly = true;
            // 
            // gcolDesc
            // 
            this.gcolDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcolDesc.DataPropertyName = "Description";
            this.gcolDesc.HeaderText = "Description";
            this.gcolDesc.Name = "gcolDesc";
            this.gcolDesc.ReadOnly = true;
            // 
            // gcolActive
            // 
            this.gcolActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.gcolActive.DataPropertyName = "Active";
            this.gcolActive.FalseValue = "False";
            this.gcolActive.HeaderText = "Active";
            this.gcolActive.Name = "gcolActive";
            this.gcolActive.ReadOnly = true;
            this.gcolActive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcolActive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcolActive.TrueValue = "True";
            this.gcolActive.Width = 79;
            // 
            // frmResource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Name = "frmResource";
            this.Text = "frmResource";
            this.ButtonPanel.ResumeLayout(false);
            this.BodyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGridView grdMain;
        private DataGridViewTextBoxColumn gcolId;
        private DataGridViewTextBoxColumn gcolName;
        private DataGridViewTextBoxColumn gcolDesc;
        private DataGridViewCheckBoxColumn gcolActive;
        private ResourceDA resourceDA = new ResourceDA(GlobalUtils.GetSession());
    }
}
