/*
 * Shows the working patterns in a read-only grid and hooks them into the shared config list
 * screen. GetGrid hands the base class the grid, and RefreshGridList refills GridList from the
 * shift data access object. New and Edit open frmShiftEntry and reload only when it returns true.
 * Delete goes straight to the data access object and then reloads.
 */
using Garrorio.Studio.Entity;
using Garrorio.Studio.Extension.PluginManager;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Themes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.Plugin.Settings.Forms
{
    /// <summary>
    /// Lists the roster's working patterns in a grid. Add and edit go through frmShiftEntry;
    /// delete goes straight to the data access object.
    /// </summary>
    public class frmShifts : frmBaseConfigListContent
    {
        private ccGridView grdMain;
        /// <summary>
        /// Built during field initialisation, before the constructor body runs, from the session
        /// ConfigUtils returns. RefreshGridList and Delete both use this one instance.
        /// </summary>
        private ShiftDA da = new ShiftDA(ConfigUtils.GetSession());
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcolShiftType;

        public frmShifts()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            base.FormInit();
            TitlePanel.Caption = "Working Pattern";
        }

        protected override ccGridView GetGrid()
        {
            return grdMain;
        }

        protected override void RefreshGridList()
        {
            // The old list object is emptied before GridList is pointed at the fresh list from
            // GetAll, so anything still holding the old reference sees it empty.
            GridList.Clear();
            GridList = da.GetAll();
        }

        protected override void RefreshData()
        {
            base.RefreshData();
        }

        protected override void New()
        {
            // A null entity is passed in New mode, and the grid reloads only when the entry form
            // reports a change.
            if (new Entry.frmShiftEntry().Execute(FormMode.New, null)) RefreshData();
        }

        protected override void Edit()
        {
            // With no valid selected row, Edit does nothing and opens no form.
            if (grdMain.IsSelectedRowValid())
            {
                if (new Entry.frmShiftEntry().Execute(FormMode.Edit, grdMain.GetSelectedRowItem())) RefreshData();
            }
        }

        public override object GetSelectedEntity()
        {
            if (grdMain.IsSelectedRowValid())
            {
                return grdMain.GetSelectedRowItem();
            }
            else
                return null;

        }


        protected override void Delete()
        {
            // The cast yields null when nothing is selected or the item is not a Shift.
            da.Delete(GetSelectedEntity() as Shift);
            // The reload runs whatever Delete did, so the grid reflects the stored state.
            RefreshData();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdMain = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolShiftType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonPanel.SuspendLayout();
            this.BodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(240, 0);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Working Pattern";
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Olive;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolName,
            this.gcolShiftType});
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
            this.grdMain.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(208)))), ((int)(((byte)(190)))));
            this.grdMain.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(218)))), ((int)(((byte)(200)))));
            this.grdMain.HideDeleteIcon = false;
            this.grdMain.IdProperty = "this";
            this.grdMain.ImageTransparentDrawing = false;
            this.grdMain.Location = new System.Drawing.Point(4, 4);
            this.grdMain.MinimumRows = 10;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersVisible = false;
            this.grdMain.RowHeight = 32;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new System.Drawing.Size(789, 393);
            this.grdMain.TabIndex = 1;
            // 
            // gcolName
            // 
            this.gcolName.DataPropertyName = "Name";
            this.gcolName.HeaderText = "Name";
            this.gcolName.Name = "gcolName";
            this.gcolName.ReadOnly = true;
            // 
            // gcolShiftType
            // 
            this.gcolShiftType.DataPropertyName = "ShiftTypeEnumeration";
            this.gcolShiftType.HeaderText = "Type";
            this.gcolShiftType.Name = "gcolShiftType";
            this.gcolShiftType.ReadOnly = true;
            // 
            // frmShifts
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Name = "frmShifts";
            this.Text = "frmShifts";
            this.ButtonPanel.ResumeLayout(false);
            this.BodyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
