namespace Garrorio.Studio.Stock.Stocktaking
{
    partial class frmStocktake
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtDescription = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.grdProducts = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolCurrentStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolCounted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolDifference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.ccWorkAreaPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Visible = false;
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Stocktake";
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.grdProducts);
            this.BodyPanel.Controls.Add(this.ccWorkAreaPanel1);
            // 
            // ccWorkAreaPanel1
            // 
            this.ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccWorkAreaPanel1.BorderWidth = 4;
            this.ccWorkAreaPanel1.Caption = "";
            this.ccWorkAreaPanel1.Controls.Add(this.txtDescription);
            this.ccWorkAreaPanel1.Controls.Add(this.ccGradientPanel1);
            this.ccWorkAreaPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccWorkAreaPanel1.GradientAngle = 0;
            this.ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccWorkAreaPanel1.Location = new System.Drawing.Point(4, 4);
            this.ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
            this.ccWorkAreaPanel1.Size = new System.Drawing.Size(789, 50);
            this.ccWorkAreaPanel1.TabIndex = 0;
            this.ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel1.ToolTipText = null;
            this.ccWorkAreaPanel1.Transparent = false;
            this.ccWorkAreaPanel1.XtraInfo = null;
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Description";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(8, 8);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(160, 33);
            this.ccGradientPanel1.TabIndex = 0;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtDescription.BindingProperty = null;
            this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtDescription.KeyboardAssistanceRequired = true;
            this.txtDescription.LabelCaption = null;
            this.txtDescription.Location = new System.Drawing.Point(174, 10);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ShowKeyBoard = false;
            this.txtDescription.Size = new System.Drawing.Size(480, 29);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.XtraInfo = null;
            // 
            // grdProducts
            // 
            this.grdProducts.AllowUserToAddRows = false;
            this.grdProducts.AllowUserToDeleteRows = false;
            this.grdProducts.AllowUserToResizeRows = false;
            this.grdProducts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProducts.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProducts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdProducts.ColumnHeadersHeight = 30;
            this.grdProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolName,
            this.gcolCurrentStock,
            this.gcolCounted,
            this.gcolDifference});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdProducts.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProducts.EmptyRowRequired = false;
            this.grdProducts.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdProducts.HeaderGradientAngle = 90;
            this.grdProducts.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.grdProducts.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.grdProducts.HideDeleteIcon = true;
            this.grdProducts.IdProperty = "this";
            this.grdProducts.ImageTransparentDrawing = false;
            this.grdProducts.Location = new System.Drawing.Point(4, 54);
            this.grdProducts.MinimumRows = 15;
            this.grdProducts.MultiSelect = false;
            this.grdProducts.Name = "grdProducts";
            this.grdProducts.ReadOnly = true;
            this.grdProducts.RowHeight = 32;
            this.grdProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProducts.Size = new System.Drawing.Size(789, 343);
            this.grdProducts.TabIndex = 1;
            this.grdProducts.OnCanEditCell += new Garrorio.Studio.UI.Widgets.ccGridView.OnCanEditCellEventHandler(this.grdProducts_OnCanEditCell);
            // 
            // gcolName
            // 
            this.gcolName.DataPropertyName = "Name";
            this.gcolName.FillWeight = 40F;
            this.gcolName.HeaderText = "Product";
            this.gcolName.Name = "gcolName";
            this.gcolName.ReadOnly = true;
            // 
            // gcolCurrentStock
            // 
            this.gcolCurrentStock.DataPropertyName = "CurrentStock";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcolCurrentStock.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcolCurrentStock.FillWeight = 20F;
            this.gcolCurrentStock.HeaderText = "In Stock";
            this.gcolCurrentStock.Name = "gcolCurrentStock";
            this.gcolCurrentStock.ReadOnly = true;
            // 
            // gcolCounted
            // 
            this.gcolCounted.DataPropertyName = "Counted";
            this.gcolCounted.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcolCounted.FillWeight = 20F;
            this.gcolCounted.HeaderText = "Counted";
            this.gcolCounted.Name = "gcolCounted";
            this.gcolCounted.ReadOnly = true;
            // 
            // gcolDifference
            // 
            this.gcolDifference.DataPropertyName = "Difference";
            this.gcolDifference.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcolDifference.FillWeight = 20F;
            this.gcolDifference.HeaderText = "Difference";
            this.gcolDifference.Name = "gcolDifference";
            this.gcolDifference.ReadOnly = true;
            // 
            // frmStocktake
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Name = "frmStocktake";
            this.Text = "Stocktake";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.ccWorkAreaPanel1.ResumeLayout(false);
            this.ccWorkAreaPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProducts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel1;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtDescription;
        private Garrorio.Studio.UI.Widgets.ccGridView grdProducts;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolCurrentStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolCounted;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolDifference;
    }
}
