/*
 * A read-only dialog that lists the services booked on one appointment. The caller sets
 * AppointmentId, and the RefreshData override rebuilds the grid from the database through
 * LoadServiceDetails. The grid binds its columns to the Id, Name, Price and Time properties of
 * each row item, and the Id column is hidden.
 */
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using RalriNix;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Extension;
using Garrorio.Studio.Classes.Validation;
using System.Data.OleDb;
using System.Data.SqlClient;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Forms.Main
{
    public class frmAppointmentServices : frmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private Garrorio.Studio.UI.Widgets.ccGridView dgSelected;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn DcvPrice;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn clmResource;

        /// <summary>
        /// Stays 0 until a caller sets AppointmentId. With 0, the lookup runs against id 0.
        /// </summary>
        private int _AppointmentId = 0;

        public frmAppointmentServices()
        {
            InitializeComponent();
        }

        public int AppointmentId
        {
            set { _AppointmentId = value; }
            get { return _AppointmentId; }
        }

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


            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAppointmentServices));
            this.dgSelected = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DcvPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmResource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.BackColor = System.Drawing.Color.Gray;
            this.BodyPanel.Controls.Add(this.dgSelected);
            this.BodyPanel.Padding = new System.Windows.Forms.Padding(6);
            this.BodyPanel.Size = new System.Drawing.Size(972, 532);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(809, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(889, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.BackColor = System.Drawing.Color.Gray;
            this.ButtonPanel.Location = new System.Drawing.Point(0, 559);
            this.ButtonPanel.Size = new System.Drawing.Size(972, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 679);
            this.StatusPanel.Size = new System.Drawing.Size(974, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(974, 675);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Services";
            this.TitlePanel.Size = new System.Drawing.Size(972, 27);
            // 
            // dgSelected
            // 
            this.dgSelected.AllowUserToAddRows = false;
            this.dgSelected.AllowUserToDeleteRows = false;
            this.dgSelected.AllowUserToResizeRows = false;
            this.dgSelected.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSelected.BackgroundColor = System.Drawing.Color.White;
            this.dgSelected.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSelected.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgSelected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSelected.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn2,
            this.DcvPrice,
            this.dataGridViewTextBoxColumn4,
            this.clmResource});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSelected.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSelected.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.dgSelected.HeaderGradientAngle = 90;
            this.dgSelected.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.dgSelected.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.dgSelected.HideDeleteIcon = false;
            this.dgSelected.IdProperty = "Id";
            this.dgSelected.ImageTransparentDrawing = false;
            this.dgSelected.Location = new System.Drawing.Point(6, 6);
            this.dgSelected.MinimumRows = 0;
            this.dgSelected.MultiSelect = false;
            this.dgSelected.Name = "dgSelected";
            this.dgSelected.ReadOnly = true;
            this.dgSelected.RowHeadersVisible = false;
            this.dgSelected.RowHeight = 32;
            this.dgSelected.RowTemplate.Height = 50;
            this.dgSelected.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSelected.Size = new System.Drawing.Size(960, 520);
            this.dgSelected.TabIndex = 6;
            this.dgSelected.Theme = ((Garrorio.Studio.UI.Themes.GridTheme)(resources.GetObject("dgSelected.Theme")));
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn2.HeaderText = "Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // DcvPrice
            // 
            this.DcvPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DcvPrice.DataPropertyName = "Price";
            this.DcvPrice.HeaderText = "Price";
            this.DcvPrice.Name = "DcvPrice";
            this.DcvPrice.ReadOnly = true;
            this.DcvPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DcvPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Time";
            this.dataGridViewTextBoxColumn4.HeaderText = "Time";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // clmResource
            // 
            this.clmResource.HeaderText = "Resource";
            this.clmResource.Name = "clmResource";
            this.clmResource.ReadOnly = true;
            // 
            // frmAppointmentServices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 706);
            this.Name = "frmAppointmentServices";
            this.Text = "Services";
            this.Title = "Services";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSelected)).EndInit();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Finds every appointment-service row whose AppointmentId matches, looks up each row's
        /// service by ServiceId, wraps it in a ServiceListItem and replaces the grid's rows with
        /// the result. A service booked twice therefore shows twice.
        /// </summary>
        private void LoadServiceDetails()
        {
            AppointmentService Filter = new AppointmentService();

            Filter.AppointmentId = AppointmentId;

            AppointmentServiceDA da = new AppointmentServiceDA(GlobalUtils.GetSession());

            IList allList = new ArrayList();

            foreach (AppointmentService serv in da.FindAll(new EqualsFilter("AppointmentId", Filter.AppointmentId)))
            {
                // Creates a new ServiceDA and runs one GetById query for each row, so three booked
                // services cost three extra lookups.
                ServiceListItem Item = new ServiceListItem(new ServiceDA(GlobalUtils.GetSession()).GetById(serv.ServiceId));
                allList.Add(Item);
            }

            dgSelected.RefreshRows(allList);
        }

        protected override void RefreshData()
        {
            LoadServiceDetails();
        }
    }
}
