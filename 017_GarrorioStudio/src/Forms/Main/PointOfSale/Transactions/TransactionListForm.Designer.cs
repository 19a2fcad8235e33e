using System.Windows.Forms;

namespace Garrorio.Studio.Forms.Main.PointOfSale.Transactions
{
    partial class TransactionListForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdMain = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolClient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolPaymentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReceipt = new Garrorio.Studio.UI.Widgets.ccButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.grdMain);
            this.BodyPanel.Size = new System.Drawing.Size(789, 376);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(626, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(706, 3);
            this.btnCancel.Visible = false;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnReceipt);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 406);
            this.ButtonPanel.Size = new System.Drawing.Size(789, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.btnReceipt, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 526);
            this.StatusPanel.Size = new System.Drawing.Size(791, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(791, 522);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Transactions";
            this.TitlePanel.Size = new System.Drawing.Size(789, 30);
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AllowUserToResizeRows = false;
            this.grdMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolDate,
            this.gcolClient,
            this.gcolAmount,
            this.gcolPaymentType});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.EmptyRowRequired = false;
            this.grdMain.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdMain.HeaderGradientAngle = 90;
            this.grdMain.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.grdMain.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.grdMain.HideDeleteIcon = false;
            this.grdMain.IdProperty = "this";
            this.grdMain.ImageTransparentDrawing = false;
            this.grdMain.Location = new System.Drawing.Point(0, 0);
            this.grdMain.MinimumRows = 1;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeight = 32;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new System.Drawing.Size(789, 376);
            this.grdMain.TabIndex = 0;
            this.grdMain.OnDeleteRow += new Garrorio.Studio.UI.Widgets.ccGridView.OnDeleteRowEventHandler(this.grdMain_OnDeleteRow);
            // 
            // gcolDate
            // 
            this.gcolDate.DataPropertyName = "DateFormatted";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcolDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcolDate.FillWeight = 2F;
            this.gcolDate.HeaderText = "Date";
            this.gcolDate.Name = "gcolDate";
            this.gcolDate.ReadOnly = true;
            // 
            // gcolClient
            // 
            this.gcolClient.DataPropertyName = "ClientFormatted";
            this.gcolClient.FillWeight = 6F;
            this.gcolClient.HeaderText = "Client";
            this.gcolClient.Name = "gcolClient";
            this.gcolClient.ReadOnly = true;
            // 
            // gcolAmount
            // 
            this.gcolAmount.DataPropertyName = "NetAmountFormatted";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcolAmount.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcolAmount.FillWeight = 3F;
            this.gcolAmount.HeaderText = "Net Amount";
            this.gcolAmount.Name = "gcolAmount";
            this.gcolAmount.ReadOnly = true;
            // 
            // gcolPaymentType
            // 
            this.gcolPaymentType.DataPropertyName = "PaymentTypeDisplay";
            this.gcolPaymentType.FillWeight = 3F;
            this.gcolPaymentType.HeaderText = "Payment Type";
            this.gcolPaymentType.Name = "gcolPaymentType";
            this.gcolPaymentType.ReadOnly = true;
            // 
            // btnReceipt
            // 
            this.btnReceipt.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnReceipt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnReceipt.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnReceipt.BorderWidth = 4;
            this.btnReceipt.Caption = "Receipt";
            this.btnReceipt.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReceipt.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnReceipt.GradientAngle = 0;
            this.btnReceipt.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnReceipt.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnReceipt.Location = new System.Drawing.Point(3, 3);
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.ParentPanel = null;
            this.btnReceipt.Size = new System.Drawing.Size(75, 108);
            this.btnReceipt.SmartClick = false;
            this.btnReceipt.SmartClickInterval = 200;
            this.btnReceipt.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnReceipt.TabIndex = 2;
            this.btnReceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnReceipt.ToolTipText = null;
            this.btnReceipt.Transparent = false;
            this.btnReceipt.UseVisualStyleBackColor = true;
            this.btnReceipt.XtraInfo = null;
            this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            // 
            // TransactionListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 553);
            this.Name = "TransactionListForm";
            this.Text = "Transactions";
            this.Title = "Transactions";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGridView grdMain;
        private DataGridViewTextBoxColumn gcolDate;
        private DataGridViewTextBoxColumn gcolClient;
        private DataGridViewTextBoxColumn gcolAmount;
        private DataGridViewTextBoxColumn gcolPaymentType;
        private Garrorio.Studio.UI.Widgets.ccButton btnReceipt;
    }
}
