/*
 * Base content form that lays out a title strip, a filled body panel and a bottom button bar, and
 * routes each button click to an action method that subclasses can supply. Delete is guarded: a
 * selection check and then a dependency check must both pass before Delete and RefreshData run.
 * Subclasses provide the selected entity and decide whether Help is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms; 
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.BusinessLogic;
using Draroria.Empire.Biometrics;

namespace Garrorio.Studio.UI.Forms
{
    public class frmBaseContent : frmBase
    {
        protected ccImageButton btnNew;
        protected ccImageButton btnDelete;
        protected ccImageButton btnSave;
        protected ccImageButton btnEdit;
        protected ccTitlePanel TitlePanel;
        public ccImageButton btnCancel;
        public ccWorkAreaPanel BodyPanel;
        public ccWorkAreaPanel ButtonPanel;
        public ccImageButton btnDone;
        public ccImageButton btnHelp;

        private System.ComponentModel.IContainer components = null;

        ccPainter painter = new ccPainter();

        public frmBaseContent()
        {
            InitializeComponent();

            // Sets AutoScaleMode to None again after InitializeComponent, so the fixed pixel
            // layout of the panels and buttons is not rescaled.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            
            //needed here cause child form does not aware that IsHelpVisible is overriden.
            btnHelp.Visible = IsHelpVisible();
        }

        /// <summary>
        /// Called from the base constructor, so an override runs before the derived constructor
        /// body and cannot rely on state that body sets; the default false hides btnHelp.
        /// </summary>
        protected virtual bool IsHelpVisible()
        {
            return false;
        }

        /// <summary>
        /// Default client panel comes from the interact-back interface; frmBaseConfigContent
        /// overrides this with its own field.
        /// </summary>
        protected override Panel GetClientPanel()
        {
            return UIUtils.GetInteractBackInterface().GetClientPanel();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the button bar, New, Edit, Save and Delete dock left at x 0, 80, 160 and 240, while
        /// Help, Done and Cancel dock right, ending at 797; btnCancel starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseContent));
            this.BodyPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.TitlePanel = new Garrorio.Studio.UI.Widgets.ccTitlePanel();
            this.ButtonPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.btnHelp = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnDone = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnCancel = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnDelete = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnSave = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnEdit = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnNew = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.BodyPanel.BorderWidth = 4;
            this.BodyPanel.Caption = "";
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BodyPanel.ForeColor = System.Drawing.Color.White;
            this.BodyPanel.GradientAngle = 0;
            this.BodyPanel.GradientColor1 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.BodyPanel.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.BodyPanel.Location = new System.Drawing.Point(0, 30);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Padding = new System.Windows.Forms.Padding(4);
            this.BodyPanel.Size = new System.Drawing.Size(797, 401);
            this.BodyPanel.TabIndex = 2;
            this.BodyPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BodyPanel.ToolTipText = null;
            this.BodyPanel.Transparent = false;
            this.BodyPanel.XtraInfo = null;
            // 
            // TitlePanel
            // 
            this.TitlePanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.TitlePanel.BorderWidth = 4;
            this.TitlePanel.Caption = "Title";
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitlePanel.ForeColor = System.Drawing.Color.White;
            this.TitlePanel.GradientAngle = 0;
            this.TitlePanel.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.TitlePanel.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.TitlePanel.Location = new System.Drawing.Point(0, 0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(797, 30);
            this.TitlePanel.TabIndex = 1;
            this.TitlePanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TitlePanel.ToolTipText = null;
            this.TitlePanel.Transparent = false;
            this.TitlePanel.XtraInfo = null;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ButtonPanel.BorderWidth = 4;
            this.ButtonPanel.Caption = null;
            this.ButtonPanel.Controls.Add(this.btnHelp);
            this.ButtonPanel.Controls.Add(this.btnDone);
            this.ButtonPanel.Controls.Add(this.btnCancel);
            this.ButtonPanel.Controls.Add(this.btnDelete);
            this.ButtonPanel.Controls.Add(this.btnSave);
            this.ButtonPanel.Controls.Add(this.btnEdit);
            this.ButtonPanel.Controls.Add(this.btnNew);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ButtonPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonPanel.GradientAngle = 0;
            this.ButtonPanel.GradientColor1 = System.Drawing.Color.FromArgb(238, 238, 242);
            this.ButtonPanel.GradientColor2 = System.Drawing.Color.FromArgb(238, 238, 242);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 431);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(797, 114);
            this.ButtonPanel.TabIndex = 0;
            this.ButtonPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonPanel.ToolTipText = null;
            this.ButtonPanel.Transparent = false;
            this.ButtonPanel.XtraInfo = null;
            // 
            // btnHelp
            // 
            this.btnHelp.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnHelp.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnHelp.BorderWidth = 2;
            this.btnHelp.Caption = "Help";
            this.btnHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnHelp.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnHelp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.GradientAngle = 45;
            this.btnHelp.GradientColor1 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.btnHelp.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHelp.ImageHeight = 64;
            this.btnHelp.ImageOnly = false;
            this.btnHelp.ImageTopPadding = 0;
            this.btnHelp.ImageWidth = 64;
            this.btnHelp.Location = new System.Drawing.Point(557, 0);
            this.btnHelp.MakeFirstPixelColorTransparent = true;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ParentPanel = null;
            this.btnHelp.Size = new System.Drawing.Size(80, 114);
            this.btnHelp.SmartClick = false;
            this.btnHelp.SmartClickInterval = 200;
            this.btnHelp.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnHelp.StretchedDrawing = false;
            this.btnHelp.TabIndex = 10;
            this.btnHelp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHelp.ToolTipText = null;
            this.btnHelp.Transparent = false;
            this.btnHelp.XtraInfo = null;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnDone
            // 
            this.btnDone.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDone.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnDone.BorderWidth = 2;
            this.btnDone.Caption = "Done";
            this.btnDone.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDone.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnDone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDone.ForeColor = System.Drawing.Color.Black;
            this.btnDone.GradientAngle = 45;
            this.btnDone.GradientColor1 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.btnDone.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnDone.Image =  UI.Properties.Resources.done2;
            this.btnDone.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDone.ImageHeight = 58;
            this.btnDone.ImageOnly = false;
            this.btnDone.ImageTopPadding = -10;
            this.btnDone.ImageWidth = 31;
            this.btnDone.Location = new System.Drawing.Point(637, 0);
            this.btnDone.MakeFirstPixelColorTransparent = true;
            this.btnDone.Name = "btnDone";
            this.btnDone.ParentPanel = null;
            this.btnDone.Size = new System.Drawing.Size(80, 114);
            this.btnDone.SmartClick = false;
            this.btnDone.SmartClickInterval = 200;
            this.btnDone.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnDone.StretchedDrawing = false;
            this.btnDone.TabIndex = 9;
            this.btnDone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDone.ToolTipText = null;
            this.btnDone.Transparent = false;
            this.btnDone.XtraInfo = null;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCancel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnCancel.BorderWidth = 2;
            this.btnCancel.Caption = "Cancel";
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.GradientAngle = 45;
            this.btnCancel.GradientColor1 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.btnCancel.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnCancel.Image =  UI.Properties.Resources.cancel2;
            this.btnCancel.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCancel.ImageHeight = 58;
            this.btnCancel.ImageOnly = false;
            this.btnCancel.ImageTopPadding = -5;
            this.btnCancel.ImageWidth = 45;
            this.btnCancel.Location = new System.Drawing.Point(717, 0);
            this.btnCancel.MakeFirstPixelColorTransparent = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ParentPanel = null;
            this.btnCancel.Size = new System.Drawing.Size(80, 114);
            this.btnCancel.SmartClick = false;
            this.btnCancel.SmartClickInterval = 200;
            this.btnCancel.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCancel.StretchedDrawing = false;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCancel.ToolTipText = null;
            this.btnCancel.Transparent = false;
            this.btnCancel.Visible = false;
            this.btnCancel.XtraInfo = null;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDelete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDelete.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnDelete.BorderWidth = 2;
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.GradientAngle = 45;
            this.btnDelete.GradientColor1 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.btnDelete.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnDelete.Image =  UI.Properties.Resources.delete2;
            this.btnDelete.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDelete.ImageHeight = 58;
            this.btnDelete.ImageOnly = false;
            this.btnDelete.ImageTopPadding = -6;
            this.btnDelete.ImageWidth = 47;
            this.btnDelete.Location = new System.Drawing.Point(240, 0);
            this.btnDelete.MakeFirstPixelColorTransparent = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ParentPanel = null;
            this.btnDelete.Size = new System.Drawing.Size(80, 114);
            this.btnDelete.SmartClick = false;
            this.btnDelete.SmartClickInterval = 200;
            this.btnDelete.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnDelete.StretchedDrawing = false;
            this.btnDelete.TabIndex = 3;
            this.btnDelete.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDelete.ToolTipText = null;
            this.btnDelete.Transparent = false;
            this.btnDelete.XtraInfo = null;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnSave.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnSave.BorderWidth = 2;
            this.btnSave.Caption = "Save";
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSave.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.GradientAngle = 45;
            this.btnSave.GradientColor1 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.btnSave.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnSave.Image =  UI.Properties.Resources.save2;
            this.btnSave.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSave.ImageHeight = 58;
            this.btnSave.ImageOnly = false;
            this.btnSave.ImageTopPadding = -5;
            this.btnSave.ImageWidth = 38;
            this.btnSave.Location = new System.Drawing.Point(160, 0);
            this.btnSave.MakeFirstPixelColorTransparent = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.ParentPanel = null;
            this.btnSave.Size = new System.Drawing.Size(80, 114);
            this.btnSave.SmartClick = false;
            this.btnSave.SmartClickInterval = 200;
            this.btnSave.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnSave.StretchedDrawing = false;
            this.btnSave.TabIndex = 2;
            this.btnSave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSave.ToolTipText = null;
            this.btnSave.Transparent = false;
            this.btnSave.XtraInfo = null;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnEdit.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnEdit.BorderWidth = 2;
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnEdit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.ForeColor = System.Drawing.Color.Black;
            this.btnEdit.GradientAngle = 45;
            this.btnEdit.GradientColor1 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.btnEdit.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnEdit.Image =  UI.Properties.Resources.edit2;
            this.btnEdit.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnEdit.ImageHeight = 58;
            this.btnEdit.ImageOnly = false;
            this.btnEdit.ImageTopPadding = -2;
            this.btnEdit.ImageWidth = 37;
            this.btnEdit.Location = new System.Drawing.Point(80, 0);
            this.btnEdit.MakeFirstPixelColorTransparent = true;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ParentPanel = null;
            this.btnEdit.Size = new System.Drawing.Size(80, 114);
            this.btnEdit.SmartClick = false;
            this.btnEdit.SmartClickInterval = 200;
            this.btnEdit.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnEdit.StretchedDrawing = false;
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnEdit.ToolTipText = null;
            this.btnEdit.Transparent = false;
            this.btnEdit.XtraInfo = null;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnNew.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnNew.BorderWidth = 2;
            this.btnNew.Caption = "New";
            this.btnNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNew.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnNew.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.ForeColor = System.Drawing.Color.Black;
            this.btnNew.GradientAngle = 45;
            this.btnNew.GradientColor1 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.btnNew.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnNew.Image =  UI.Properties.Resources.new2;
            this.btnNew.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnNew.ImageHeight = 58;
            this.btnNew.ImageOnly = false;
            this.btnNew.ImageTopPadding = 0;
            this.btnNew.ImageWidth = 54;
            this.btnNew.Location = new System.Drawing.Point(0, 0);
            this.btnNew.MakeFirstPixelColorTransparent = true;
            this.btnNew.Name = "btnNew";
            this.btnNew.ParentPanel = null;
            this.btnNew.Size = new System.Drawing.Size(80, 114);
            this.btnNew.SmartClick = false;
            this.btnNew.SmartClickInterval = 200;
            this.btnNew.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnNew.StretchedDrawing = false;
            this.btnNew.TabIndex = 0;
            this.btnNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnNew.ToolTipText = null;
            this.btnNew.Transparent = false;
            this.btnNew.XtraInfo = null;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // frmBaseContent
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(231,231,231);
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Controls.Add(this.BodyPanel);
            this.Controls.Add(this.TitlePanel);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "frmBaseContent";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmBase_Paint);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            Done();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            New();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            
            // b holds the negated result, so each test reads as a failure: an invalid selection
            // shows a warning, and a false from ConfirmDeleteWithReferences stops before Delete
            // and RefreshData.
            bool b = !IsSelectionValid();
            if (!b)
            {
                b = !ConfirmDeleteWithReferences();
                if (!b)
                {
                    Delete();
                    RefreshData();
                }
            }
            else UIUtils.GetInteractBackInterface().Warn("Please select a valid item!");
            
        }
        /// <summary>
        /// Hands the selected entity to dwalker.CheckDependencyAndDelete; only a true result lets
        /// btnDelete_Click go on to Delete.
        /// </summary>
        private bool ConfirmDeleteWithReferences()
        {
            return dwalker.CheckDependencyAndDelete(this.GetSelectedEntity());
        }

        public virtual bool IsSelectionValid()
        {
            // With GetSelectedEntity's default of null this is false, so Delete only warns until a
            // subclass overrides GetSelectedEntity.
            return GetSelectedEntity() != null;
        }
        public virtual bool HasDependents()
        {
            return dwalker.CheckDependencyAndDelete(GetSelectedEntity());
        }
        public virtual object GetSelectedEntity()
        {
            return null;
        }

        private void frmBase_Paint(object sender, PaintEventArgs e)
        {
            // Each repaint draws the shaded border through the shared painter instance.
            painter.DrawShadedBorder(this, e, 5);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help();
        }

        /// <summary>
        /// Empty by default; the Help button can reach it only when IsHelpVisible makes the button
        /// visible.
        /// </summary>
        protected virtual void Help()
        {
        }
    }
}
