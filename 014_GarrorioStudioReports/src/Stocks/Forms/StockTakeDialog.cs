/*
 * Shows the stock takes in a grid with a checkbox column so the user can pick one or more, and
 * hands the picked items back as the dialog's output. RefreshData loads the list and binds it to
 * the grid; SelectAll and SelectNone flip IsSelected on the loaded entities and rebind.
 * InputsValid refuses an empty selection, and Save gathers the checked rows' Tag objects into
 * OutputParameter. Checks are read by row position, so the grid rows are taken to follow
 * stocktakelist in order and count.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
#endregion

namespace Garrorio.Studio.Reports.Stocks.Forms
{
    /// <summary>
    /// Class StockTakeDialog.
    /// </summary>
    public class StockTakeDialog : frmBaseDialog
    {
        #region Private Variables
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the entities bound to dgrStock; its Count bounds the row loops in Save and
        /// CheckForMinimumRows.
        /// </summary>
        private IList stocktakelist = new ArrayList();
        private ccGridView dgrStock;
        private DataGridViewCheckBoxColumn clmnSelect;
        private DataGridViewTextBoxColumn clmnDate;
        private DataGridViewTextBoxColumn clmnResponsibleEmployeeName;
        private DataGridViewTextBoxColumn clmnDescription;
        private ccButton btnSelectAll;
        private ccButton btnSelectNone;
        #endregion

        #region Construction and Finalization
        /// <summary>
        /// Build a default instance of the <see cref="StockTakeDialog"/> class.
        /// </summary>
        public StockTakeDialog()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region IDisposable Members

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgrStock = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.clmnSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnResponsibleEmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelectAll = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnSelectNone = new Garrorio.Studio.UI.Widgets.ccButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgrStock)).BeginInit();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.dgrStock);
            this.BodyPanel.Size = new System.Drawing.Size(871, 546);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(708, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(788, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnSelectNone);
            this.ButtonPanel.Controls.Add(this.btnSelectAll);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 576);
            this.ButtonPanel.Size = new System.Drawing.Size(871, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.btnSelectAll, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnSelectNone, 0);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 696);
            this.StatusPanel.Size = new System.Drawing.Size(873, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(873, 692);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Stock Take";
            this.TitlePanel.Size = new System.Drawing.Size(871, 30);
            // 
            // dgrStock
            // 
            this.dgrStock.AllowUserToAddRows = false;
            this.dgrStock.AllowUserToDeleteRows = false;
            this.dgrStock.AllowUserToResizeRows = false;
            this.dgrStock.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrStock.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmnSelect,
            this.clmnDate,
            this.clmnResponsibleEmployeeName,
            this.clmnDescription});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrStock.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrStock.EmptyRowRequired = false;
            this.dgrStock.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.dgrStock.HeaderGradientAngle = 90;
            this.dgrStock.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.dgrStock.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.dgrStock.HideDeleteIcon = true;
            this.dgrStock.IdProperty = "this";
            this.dgrStock.ImageTransparentDrawing = false;
            this.dgrStock.Location = new System.Drawing.Point(0, 0);
            this.dgrStock.MinimumRows = 1;
            this.dgrStock.MultiSelect = false;
            this.dgrStock.Name = "dgrStock";
            this.dgrStock.ReadOnly = true;
            this.dgrStock.RowHeadersVisible = false;
            this.dgrStock.RowHeight = 32;
            this.dgrStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrStock.Size = new System.Drawing.Size(871, 546);
            this.dgrStock.TabIndex = 0;
            this.dgrStock.OnCanEditCell += new Garrorio.Studio.UI.Widgets.ccGridView.OnCanEditCellEventHandler(this.dgrStock_OnCanEditCell);
            // 
            // clmnSelect
            // 
            this.clmnSelect.DataPropertyName = "IsSelected";
            this.clmnSelect.FalseValue = "0";
            this.clmnSelect.FillWeight = 13F;
            this.clmnSelect.HeaderText = "";
            this.clmnSelect.Name = "clmnSelect";
            this.clmnSelect.ReadOnly = true;
            this.clmnSelect.TrueValue = "1";
            // 
            // clmnDate
            // 
            this.clmnDate.DataPropertyName = "TakeOnFormatted";
            this.clmnDate.HeaderText = "Take On";
            this.clmnDate.Name = "clmnDate";
            this.clmnDate.ReadOnly = true;
            // 
            // clmnResponsibleEmployeeName
            // 
            this.clmnResponsibleEmployeeName.DataPropertyName = "ResponsibleEmployeeName";
            this.clmnResponsibleEmployeeName.HeaderText = "Responsible Employee";
            this.clmnResponsibleEmployeeName.Name = "clmnResponsibleEmployeeName";
            this.clmnResponsibleEmployeeName.ReadOnly = true;
            // 
            // clmnDescription
            // 
            this.clmnDescription.DataPropertyName = "Description";
            this.clmnDescription.HeaderText = "Description";
            this.clmnDescription.Name = "clmnDescription";
            this.clmnDescription.ReadOnly = true;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSelectAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnSelectAll.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnSelectAll.BorderWidth = 4;
            this.btnSelectAll.Caption = "Select;All";
            this.btnSelectAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelectAll.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnSelectAll.GradientAngle = 0;
            this.btnSelectAll.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnSelectAll.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnSelectAll.Location = new System.Drawing.Point(3, 3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.ParentPanel = null;
            this.btnSelectAll.Size = new System.Drawing.Size(83, 108);
            this.btnSelectAll.SmartClick = false;
            this.btnSelectAll.SmartClickInterval = 200;
            this.btnSelectAll.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnSelectAll.TabIndex = 2;
            this.btnSelectAll.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSelectAll.ToolTipText = null;
            this.btnSelectAll.Transparent = false;
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.XtraInfo = null;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSelectNone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnSelectNone.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnSelectNone.BorderWidth = 4;
            this.btnSelectNone.Caption = "Select;None";
            this.btnSelectNone.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelectNone.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnSelectNone.GradientAngle = 0;
            this.btnSelectNone.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnSelectNone.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnSelectNone.Location = new System.Drawing.Point(86, 3);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.ParentPanel = null;
            this.btnSelectNone.Size = new System.Drawing.Size(85, 108);
            this.btnSelectNone.SmartClick = false;
            this.btnSelectNone.SmartClickInterval = 200;
            this.btnSelectNone.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnSelectNone.TabIndex = 3;
            this.btnSelectNone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSelectNone.ToolTipText = null;
            this.btnSelectNone.Transparent = false;
            this.btnSelectNone.UseVisualStyleBackColor = true;
            this.btnSelectNone.XtraInfo = null;
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // StockTakeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 723);
            this.Name = "StockTakeDialog";
            this.Text = "Stock Take";
            this.Title = "Stock Take";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrStock)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        protected override void RefreshData()
        {
            stocktakelist = new ReportBL().GetAllStockTake();
            dgrStock.RefreshRows(stocktakelist);
        }

        protected override bool Save()
        {
            IList takelist = new ArrayList();

            for (int i = 0; i < stocktakelist.Count; i++)
            {
                // Column 0 is clmnSelect, the first column added to the grid, bound to IsSelected.
                if ((bool)dgrStock.Rows[i].Cells[0].Value == true)
                {
                    takelist.Add(dgrStock.Rows[i].Tag);
                }
            }

            // The collected Tag objects become the dialog's result, and the method always reports
            // success.
            OutputParameter = takelist;
            return true;
        }

        protected override bool InputsValid()
        {
            if (CheckForMinimumRows())
                return true;

            BLUtils.GetInteractBackInterface().Warn("Select atleast one item!");
            return false;
        }

        /// <summary>
        /// Returns on the first checked row, so one tick is enough; an empty list returns false.
        /// </summary>
        private bool CheckForMinimumRows()
        {
            for (int i = 0; i < stocktakelist.Count; i++)
            {
                if ((bool)dgrStock.Rows[i].Cells[0].Value == true)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The grid and every column are read-only, so this handler is what lets the select column
        /// be edited, with a boolean editor; other columns are left as they are.
        /// </summary>
        private void dgrStock_OnCanEditCell(object sender, OnCanEditCellEventArgs e)
        {
            if (e.ColumnIndex == clmnSelect.Index)
            {
                e.EditorType = Garrorio.Studio.UI.Constants.InputType.Boolean;
                e.Cancel = false;
            }
        }

        private void SelectAll()
        {
            foreach (Entity.Stocktake take in stocktakelist)
            {
                take.IsSelected = true;
            }

            // Rebinding is needed for the changed IsSelected values to show in the checkbox
            // column.
            dgrStock.RefreshRows(stocktakelist);
        }

        private void SelectNone()
        {
            foreach (Entity.Stocktake take in stocktakelist)
            {
                take.IsSelected = false;
            }

            dgrStock.RefreshRows(stocktakelist);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            SelectNone();
        }
    }
}
