using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.TreeListView;
namespace Garrorio.Studio.Forms.Main
{
    partial class frmAppointmentDetail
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAppointmentDetail));
            this.TlvMain = new Garrorio.Studio.UI.Widgets.TreeListView.ccTreeListView(this.components);
            this.btnHistory = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnCard = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.BtnArrived = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnDelete = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.TlvMain);
            this.BodyPanel.Location = new System.Drawing.Point(0, 46);
            this.BodyPanel.Size = new System.Drawing.Size(865, 540);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(702, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(782, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnCard);
            this.ButtonPanel.Controls.Add(this.btnHistory);
            this.ButtonPanel.Controls.Add(this.BtnArrived);
            this.ButtonPanel.Controls.Add(this.btnDelete);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 586);
            this.ButtonPanel.Size = new System.Drawing.Size(865, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDelete, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.BtnArrived, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnHistory, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCard, 0);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 706);
            this.StatusPanel.Size = new System.Drawing.Size(867, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(867, 702);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Size = new System.Drawing.Size(865, 46);
            // 
            // TlvMain
            // 
            this.TlvMain.BackColor = System.Drawing.Color.White;
            this.TlvMain.Caption = "Appointments";
            this.TlvMain.Columns.Add(((Garrorio.Studio.UI.Widgets.TreeListView.TreeListViewColumn)(resources.GetObject("TlvMain.Columns"))));
            this.TlvMain.Columns.Add(((Garrorio.Studio.UI.Widgets.TreeListView.TreeListViewColumn)(resources.GetObject("TlvMain.Columns1"))));
            this.TlvMain.Columns.Add(((Garrorio.Studio.UI.Widgets.TreeListView.TreeListViewColumn)(resources.GetObject("TlvMain.Columns2"))));
            this.TlvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TlvMain.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.TlvMain.Editable = false;
            this.TlvMain.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TlvMain.ItemFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TlvMain.Location = new System.Drawing.Point(0, 0);
            this.TlvMain.Name = "TlvMain";
            this.TlvMain.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TlvMain.NodeHeight = 40;
            this.TlvMain.ShowLines = false;
            this.TlvMain.ShowPlusMinus = false;
            this.TlvMain.ShowRootLines = false;
            this.TlvMain.Size = new System.Drawing.Size(865, 540);
            this.TlvMain.TabIndex = 0;
            this.TlvMain.Theme = ((Garrorio.Studio.UI.Themes.GridTheme)(resources.GetObject("TlvMain.Theme")));
            this.TlvMain.TreeWidth = 300;
            // 
            // btnHistory
            // 
            this.btnHistory.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnHistory.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnHistory.BorderWidth = 2;
            this.btnHistory.Caption = "History";
            this.btnHistory.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHistory.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnHistory.GradientAngle = 0;
            this.btnHistory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnHistory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnHistory.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHistory.ImageHeight = 64;
            this.btnHistory.ImageOnly = false;
            this.btnHistory.ImageWidth = 64;
            this.btnHistory.Location = new System.Drawing.Point(163, 3);
            this.btnHistory.MakeFirstPixelColorTransparent = true;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.ParentPanel = null;
            this.btnHistory.Size = new System.Drawing.Size(80, 108);
            this.btnHistory.SmartClick = false;
            this.btnHistory.SmartClickInterval = 200;
            this.btnHistory.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnHistory.TabIndex = 17;
            this.btnHistory.Text = "ccImageButton1";
            this.btnHistory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHistory.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("btnHistory.Theme")));
            this.btnHistory.Transparent = false;
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.XtraInfo = null;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnCard
            // 
            this.btnCard.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCard.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnCard.BorderWidth = 2;
            this.btnCard.Caption = "Card";
            this.btnCard.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCard.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCard.GradientAngle = 0;
            this.btnCard.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnCard.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnCard.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCard.ImageHeight = 64;
            this.btnCard.ImageOnly = false;
            this.btnCard.ImageWidth = 64;
            this.btnCard.Location = new System.Drawing.Point(243, 3);
            this.btnCard.MakeFirstPixelColorTransparent = true;
            this.btnCard.Name = "btnCard";
            this.btnCard.ParentPanel = null;
            this.btnCard.Size = new System.Drawing.Size(80, 108);
            this.btnCard.SmartClick = false;
            this.btnCard.SmartClickInterval = 200;
            this.btnCard.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCard.TabIndex = 19;
            this.btnCard.Text = "ccImageButton1";
            this.btnCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCard.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("btnCard.Theme")));
            this.btnCard.Transparent = false;
            this.btnCard.UseVisualStyleBackColor = true;
            this.btnCard.XtraInfo = null;
            this.btnCard.Click += new System.EventHandler(this.btnCard_Click);
            // 
            // BtnArrived
            // 
            this.BtnArrived.BorderColor = System.Drawing.Color.DarkBlue;
            this.BtnArrived.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BtnArrived.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.BtnArrived.BorderWidth = 2;
            this.BtnArrived.Caption = "Arrived";
            this.BtnArrived.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnArrived.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.BtnArrived.GradientAngle = 0;
            this.BtnArrived.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.BtnArrived.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.BtnArrived.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BtnArrived.ImageHeight = 64;
            this.BtnArrived.ImageOnly = false;
            this.BtnArrived.ImageWidth = 64;
            this.BtnArrived.Location = new System.Drawing.Point(83, 3);
            this.BtnArrived.MakeFirstPixelColorTransparent = true;
            this.BtnArrived.Name = "BtnArrived";
            this.BtnArrived.ParentPanel = null;
            this.BtnArrived.Size = new System.Drawing.Size(80, 108);
            this.BtnArrived.SmartClick = false;
            this.BtnArrived.SmartClickInterval = 200;
            this.BtnArrived.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.BtnArrived.TabIndex = 20;
            this.BtnArrived.Text = "ccImageButton1";
            this.BtnArrived.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BtnArrived.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("BtnArrived.Theme")));
            this.BtnArrived.Transparent = false;
            this.BtnArrived.UseVisualStyleBackColor = true;
            this.BtnArrived.XtraInfo = null;
            // 
            // btnDelete
            // 
            this.btnDelete.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDelete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDelete.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnDelete.BorderWidth = 2;
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnDelete.GradientAngle = 0;
            this.btnDelete.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnDelete.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnDelete.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDelete.ImageHeight = 64;
            this.btnDelete.ImageOnly = false;
            this.btnDelete.ImageWidth = 64;
            this.btnDelete.Location = new System.Drawing.Point(3, 3);
            this.btnDelete.MakeFirstPixelColorTransparent = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ParentPanel = null;
            this.btnDelete.Size = new System.Drawing.Size(80, 108);
            this.btnDelete.SmartClick = false;
            this.btnDelete.SmartClickInterval = 200;
            this.btnDelete.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnDelete.TabIndex = 21;
            this.btnDelete.Text = "ccImageButton1";
            this.btnDelete.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDelete.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("btnDelete.Theme")));
            this.btnDelete.Transparent = false;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.XtraInfo = null;
            // 
            // frmAppointmentDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 733);
            this.Name = "frmAppointmentDetail";
            this.Text = "frmAppointmentDetail";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private TreeListViewNode nodetody = new TreeListViewNode();
        private TreeListViewNode nodefuture = new TreeListViewNode();
        private TreeListViewNode noderoot = new TreeListViewNode();
        private ccTreeListView TlvMain;
        private ccImageButton btnHistory;
        private ccImageButton btnCard;
        private ccImageButton BtnArrived;
        private ccImageButton btnDelete;
    }
}
