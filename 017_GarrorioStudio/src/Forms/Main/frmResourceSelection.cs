/*
 * A dialog that lists every active resource together with whether it is free for a given
 * allocation, and returns the resource the user picks. RefreshData takes a ResourceAllocation from
 * InputParameter and sets its ResourceId to each resource in turn. For each one it asks the data
 * layer whether that allocation is available. Save places the selected row's resource, reloaded by
 * Id, into OutputParameter.
 */
namespace Garrorio.Studio.Forms.Main
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Garrorio.Studio.UI.Forms;
    using Garrorio.Studio.Entity;
    using Garrorio.Studio.DataAccess;
    public class frmResourceSelection : frmBaseDialog
    {
        private Garrorio.Studio.UI.Widgets.ccGridView grdMain;
        private DataGridViewTextBoxColumn gcolId;
        private DataGridViewTextBoxColumn gcolName;
        private DataGridViewTextBoxColumn gcolDesc;
        private DataGridViewCheckBoxColumn GvcAvailable;
        private System.ComponentModel.IContainer components = null;
        private ServiceSelectionArgs Args = new ServiceSelectionArgs();

        public frmResourceSelection()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void FormInit()
        {
            base.FormInit();
        }

        /// <summary>
        /// The grid is read-only and allows single full-row selection. Its hidden first column is
        /// bound to Id, which Save reads back.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.grdMain = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GvcAvailable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.grdMain);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(852, 465);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(689, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(769, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 492);
            this.ButtonPanel.Size = new System.Drawing.Size(852, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 612);
            this.StatusPanel.Size = new System.Drawing.Size(854, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(854, 608);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Select Resource";
            this.TitlePanel.Size = new System.Drawing.Size(852, 27);
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AllowUserToResizeRows = false;
            this.grdMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMain.ColumnHeadersHeight = 32;
            this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolId,
            this.gcolName,
            this.gcolDesc,
            this.GvcAvailable});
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
            this.grdMain.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.grdMain.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdMain.HeaderGradientAngle = 90;
            this.grdMain.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.grdMain.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.grdMain.HideDeleteIcon = false;
            this.grdMain.IdProperty = "Id";
            this.grdMain.ImageTransparentDrawing = false;
            this.grdMain.Location = new System.Drawing.Point(0, 0);
            this.grdMain.MinimumRows = 0;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdMain.RowHeadersVisible = false;
            this.grdMain.RowHeight = 32;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new System.Drawing.Size(852, 465);
            this.grdMain.TabIndex = 4;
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
            // GvcAvailable
            // 
            this.GvcAvailable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.GvcAvailable.DataPropertyName = "Available";
            this.GvcAvailable.HeaderText = "Available";
            this.GvcAvailable.Name = "GvcAvailable";
            this.GvcAvailable.ReadOnly = true;
            this.GvcAvailable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GvcAvailable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // frmResourceSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 639);
            this.Name = "frmResourceSelection";
            this.Text = "Select Resource";
            this.Title = "Select Resource";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void RefreshData()
        {
            // The input parameter must be a ResourceAllocation or the cast throws. Its ResourceId
            // is overwritten on every pass, so after the loop the caller's object holds the last
            // resource's Id.
            ResourceAllocation Args = (ResourceAllocation)base.InputParameter;
            IList Resources = new ArrayList();
            IList ResourceAvailabilities = new ArrayList();
            Resource _Resource = new Resource();
            _Resource.Active = true;
            Resources = new ResourceDA(GlobalUtils.GetSession()).FindAll(new RalriNix.EqualsFilter("Active", _Resource.Active));
            foreach (Resource _Resource1 in Resources)
            {
                ResourceAvailabilty ResourceAvailabilty = new ResourceAvailabilty();
                ResourceAvailabilty.Id = _Resource1.Id;
                ResourceAvailabilty.Name = _Resource1.Name;
                ResourceAvailabilty.Description = _Resource1.Description;
                Args.ResourceId = _Resource1.Id;
                // The availability check runs once per active resource, each time with a new data
                // access object on the shared session.
                ResourceAvailabilty.Available = new ResourceAllocationDA(GlobalUtils.GetSession()).CheckkForAvailability(Args);
                ResourceAvailabilities.Add(ResourceAvailabilty);
            }
            // Rows bind to the Id, Name, Description and Available properties through the columns'
            // DataPropertyName settings.
            this.grdMain.RefreshRows(ResourceAvailabilities);
        }

        protected override bool Save()
        {
            if (this.grdMain.IsSelectedRowValid())
            {
                // Cells[0] is the hidden Id column. The resource is fetched again by that Id
                // instead of returning the displayed ResourceAvailabilty object.
                base.OutputParameter = new ResourceDA(GlobalUtils.GetSession()).GetById(Convert.ToInt32(this.grdMain.SelectedRows[0].Cells[0].Value));
                return true;
            }
            return false;
        }
    }
}
