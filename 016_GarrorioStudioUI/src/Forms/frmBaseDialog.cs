/*
 * Base class for modal dialogs that take an input, let the user edit it and report whether the
 * user confirmed. An Execute overload stores the mode and input, then InternalExecute runs
 * FormInit, applies the theme, calls RefreshData and blocks in ShowDialog until the form closes,
 * returning Result. Done trims text boxes, validates, copies the UI into the registered entity and
 * calls Save; if Save succeeds, it publishes the entity as OutputParameter and closes. Cancel
 * clears Result and closes. Subclasses plug in by overriding the virtual steps and calling
 * RegisterBusinessEntity, so the mapper can move data between the entity and the controls.
 */
namespace Garrorio.Studio.UI.Forms
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Garrorio.Studio.UI;
    using Garrorio.Studio.UI.Constants;
    using Garrorio.Studio.UI.Exceptions;
    using Garrorio.Studio.UI.Widgets;
    using Garrorio.Studio.UI.Widgets.Core;
    using Garrorio.Studio.Entity;
    public class frmBaseDialog : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Done sets this to true before Save runs, and Cancel sets it to false. InternalExecute
        /// returns it once the modal loop ends.
        /// </summary>
        public bool Result;
        protected FormMode Mode;
        protected ccImageButton btnCancel;
        protected ccImageButton btnDone;
        protected ccWorkAreaPanel BodyPanel;
        protected ccWorkAreaPanel ButtonPanel;
        protected ccGradientPanel PanelMain;
        public ccTitlePanel TitlePanel;
        protected ccGradientPanel StatusPanel;
        private bool doneOnEnterKey = false;
        public object InputParameter;
        public object OutputParameter;
        private frmBaseContent caller;
        public FormType FormType = FormType.Dialog;
        /// <summary>
        /// Starts as an empty list, so a subclass reading it after a single-object Execute sees no
        /// items rather than null.
        /// </summary>
        protected System.Collections.IList InputParameterList = new System.Collections.ArrayList();
        public System.Collections.IList OutputParameterList = new System.Collections.ArrayList();
        /// <summary>
        /// Stays null unless a subclass calls RegisterBusinessEntity. While it is null,
        /// RefreshData, AssignValuesFromUI and SetOutputParameter skip their mapping work.
        /// </summary>
        private object Entity;
        private CommonValidator validator = new CommonValidator();
        private EntityUIMapper mapper = new EntityUIMapper();

        private System.Windows.Forms.Form TransparentForm = null;

        public frmBaseContent Caller
        {
            get
            {
                return caller;
            }
            set
            {
                caller = value;
            }
        }


        public frmBaseDialog()
        {
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

        }

        public bool Execute(FormMode Mode, object InputParameter)
        {
            this.Mode = Mode;
            this.InputParameter = InputParameter;
            return InternalExecute();
        }

        public virtual string GetFormId() 
        {
            return string.Empty;
        }

        public bool Execute(FormMode Mode, System.Collections.IList InputParameterList)
        {
            this.Mode = Mode;
            this.InputParameterList = InputParameterList;
            return InternalExecute();
        }

        /// <summary>
        /// OutputParameter is read after the dialog closes, so it holds whatever Done or a subclass
        /// left there. After Cancel it keeps its earlier value, which is null unless something set
        /// it before.
        /// </summary>
        public bool Execute(FormMode Mode, object InputParameter, out object OutputParameter)
        {
            this.Mode = Mode;
            this.InputParameter = InputParameter;
            OutputParameter = null;
            bool result = InternalExecute();
            OutputParameter = this.OutputParameter;
            return result;
        }

        public bool Execute(FormMode Mode, System.Collections.IList InputParameterList, 
            out System.Collections.IList OutputParameterList)
        {
            this.Mode = Mode;
            this.InputParameterList = InputParameterList;
            bool result = InternalExecute();
            // The cast needs OutputParameterList still to be an ArrayList. If a subclass assigned
            // some other IList, this throws InvalidCastException.
            OutputParameterList = (System.Collections.ArrayList)this.OutputParameterList;
            return result;
        }

        protected virtual void FormInit()
        {
            AutoScaleMode = AutoScaleMode.None;
        }

        /// <summary>
        /// FormInit runs before RefreshData, so an entity registered in FormInit is already in
        /// place when the controls are filled. ShowDialog then blocks until Done or Cancel closes
        /// the form.
        /// </summary>
        private bool InternalExecute()
        {
            UIUtils.GetInteractBackInterface().FormCreated(this);
            this.FormInit();
            this.ApplyTheme();
            this.RefreshData();
            ShowTransparentForm();
            this.ShowDialog();
            HideTransparentForm();
            return this.Result;
        }

        private void HideTransparentForm()
        {
        }

        private void ShowTransparentForm()
        {
        }

        private void ApplyTheme()
        {
            UIUtils.GetInteractBackInterface().ApplyTheme(this, FormType);
        }

        protected virtual bool InputsValid()
        {
            return validator.CheckTextBoxes(this);
        }

        /// <summary>
        /// Fills the controls only when an entity is registered. An entity registered after this
        /// call is not shown until SetEntityToUI runs again.
        /// </summary>
        protected virtual void RefreshData()
        {
            if (Entity != null) SetEntityToUI();
        }

        public string Title
        {
            get { return TitlePanel.Caption; }
            set
            {
                TitlePanel.Caption = value;
                this.Text = value;
            }
        }

        public string Status
        {
            get { return StatusPanel.Caption; }
            set { StatusPanel.Caption = value; }
        }

        private void btnDone_Click(object sender, System.EventArgs e)
        {
            Done();
        }

        /// <summary>
        /// Trimming runs before validation, so text made only of spaces is checked as empty. If
        /// Save returns false, the dialog stays open with Result already true; a later Cancel sets
        /// it back to false.
        /// </summary>
        protected virtual void Done()
        {
            TrimAll();
            if (InputsValid() == true)
            {
                AssignValuesFromUI();
                this.Result = true;
                if (Save() == false)
                {
                    return;
                }
                SetOutputParameter();
                CloseForm();
            }
        }

        /// <summary>
        /// Leaves OutputParameter untouched when no entity is registered, so a subclass can set it
        /// itself, for example in Save.
        /// </summary>
        private void SetOutputParameter()
        {
            if (this.Entity != null)
                OutputParameter = this.Entity;
        }

        protected virtual void AssignValuesFromUI()
        {
            if (this.Entity != null) SetUIToEntity();
        }

        protected virtual bool Save() 
        {
            return true;
        }

        protected virtual void Cancel()
        {
            this.Result = false;
            CloseForm();
        }

        protected virtual void FormFinalize()
        {
        }

        /// <summary>
        /// FormFinalize runs before the form is disposed, so a subclass can still read its controls
        /// there. Closing a form shown with ShowDialog ends the modal loop and returns control to
        /// InternalExecute.
        /// </summary>
        protected void CloseForm()
        {
            FormFinalize();
            UIUtils.GetInteractBackInterface().RemoveFormReference(this);
            Close();
            base.Dispose();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Cancel();
        }


        private void frmDialog_Paint(object sender, PaintEventArgs e)
        {
            ccPainter painter = new ccPainter();
            painter.DrawShadedBorder(this, e, 4);
        }

        protected void RegisterBusinessEntity(object Entity)
        {
            this.Entity = Entity;
        }

        /// <summary>
        /// Throws BusinessEntityNotAssignedException when no entity was registered. The overloads
        /// below take the entity as an argument and skip this check.
        /// </summary>
        protected void SetEntityToUI()
        {
            if (this.Entity == null)
                throw new BusinessEntityNotAssignedException();
            mapper.EntityToUI(this, this.Entity);
        }

        protected void SetUIToEntity()
        {
            if (this.Entity == null)
                throw new BusinessEntityNotAssignedException();
            mapper.UIToEntity(this, this.Entity);
        }

        protected void SetEntityToUI(object entity)
        {
            mapper.EntityToUI(this, entity);
        }

        protected void SetUIToEntity(object entity)
        {
            mapper.UIToEntity(this, entity);
        }

        /// <summary>
        /// KeyPreview is set in the designer code, so this handler sees keys before the focused
        /// control does. Escape always cancels. Return confirms only when DoneOnEnterKey is true,
        /// and it starts as false.
        /// </summary>
        private void frmBaseDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Cancel();
            } else if (e.KeyCode == Keys.Return && DoneOnEnterKey)
            {
                Done();
            }
        }

        protected virtual void FeatureNotAvailable()
        {
            UIUtils.GetInteractBackInterface().Info("This feature is not available!  Please bear with us.");
        }

        /// <summary>
        /// Walks every control nested at any depth and trims TextBox instances only; other input
        /// controls keep their spaces.
        /// </summary>
        public void TrimAll()
        {
            foreach (Control ctrl in Draroria.Empire.Utility.GeneralUtils.GetControlsRecursively(this))
            {
                if (ctrl is TextBox) (ctrl as TextBox).Text = (ctrl as TextBox).Text.Trim();
            }
        }

        /// <summary>
        /// With item "Invoice", New mode gives "New Invoice", Edit mode gives "Edit Invoice" and
        /// any other mode gives just "Invoice".
        /// </summary>
        protected void SetTitle(String item)
        {
            if (Mode == FormMode.New)
                Title = "New " + item;
            else if (Mode == FormMode.Edit)
                Title = "Edit " + item;
            else Title = item;
        }

        private void frmBaseDialog_Load(object sender, System.EventArgs e)
        {
            UIUtils.AdjustMinimumRowsInGrid(this);
        }

        public bool DoneOnEnterKey
        {
            get { return doneOnEnterKey; }
            set { doneOnEnterKey = value; }
        }

        /// <summary>
        /// Runs each time the form is activated, not only on first show.
        /// </summary>
        private void frmBaseDialog_Activated(object sender, System.EventArgs e)
        {
            UIUtils.SetFocustToFirstControl(this);
        }

        /// <summary>
        /// Does nothing here; subclasses override it to act on a scanned code.
        /// </summary>
        public virtual void OnBarcodeScanned(string barcode)
        {
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.PanelMain = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ButtonPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.btnDone = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnCancel = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.TitlePanel = new Garrorio.Studio.UI.Widgets.ccTitlePanel();
            this.StatusPanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.PanelMain.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelMain.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.PanelMain.BorderWidth = 4;
            this.PanelMain.Caption = null;
            this.PanelMain.Controls.Add(this.BodyPanel);
            this.PanelMain.Controls.Add(this.ButtonPanel);
            this.PanelMain.Controls.Add(this.TitlePanel);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.PanelMain.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.PanelMain.GradientAngle = 0;
            this.PanelMain.GradientColor1 = System.Drawing.Color.White;
            this.PanelMain.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PanelMain.Location = new System.Drawing.Point(4, 4);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(445, 271);
            this.PanelMain.TabIndex = 0;
            this.PanelMain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PanelMain.ToolTipText = null;
            this.PanelMain.Transparent = false;
            this.PanelMain.XtraInfo = null;
            // 
            // BodyPanel
            // 
            this.BodyPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.BodyPanel.BorderWidth = 4;
            this.BodyPanel.Caption = "";
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BodyPanel.ForeColor = System.Drawing.Color.White;
            this.BodyPanel.GradientAngle = 0;
            this.BodyPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.BodyPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.BodyPanel.Location = new System.Drawing.Point(0, 30);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(443, 125);
            this.BodyPanel.TabIndex = 1;
            this.BodyPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BodyPanel.ToolTipText = null;
            this.BodyPanel.Transparent = false;
            this.BodyPanel.XtraInfo = null;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ButtonPanel.BorderWidth = 4;
            this.ButtonPanel.Caption = null;
            this.ButtonPanel.Controls.Add(this.btnDone);
            this.ButtonPanel.Controls.Add(this.btnCancel);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ButtonPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonPanel.GradientAngle = 0;
            this.ButtonPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.ButtonPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.ButtonPanel.Location = new System.Drawing.Point(0, 155);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonPanel.Size = new System.Drawing.Size(443, 114);
            this.ButtonPanel.TabIndex = 3;
            this.ButtonPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonPanel.ToolTipText = null;
            this.ButtonPanel.Transparent = false;
            this.ButtonPanel.XtraInfo = null;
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
            this.btnDone.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnDone.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnDone.Image = Garrorio.Studio.UI.Properties.Resources.done2;
            this.btnDone.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDone.ImageHeight = 55;
            this.btnDone.ImageOnly = false;
            this.btnDone.ImageTopPadding = -10;
            this.btnDone.ImageWidth = 31;
            this.btnDone.Location = new System.Drawing.Point(280, 3);
            this.btnDone.MakeFirstPixelColorTransparent = true;
            this.btnDone.Name = "btnDone";
            this.btnDone.ParentPanel = null;
            this.btnDone.Size = new System.Drawing.Size(80, 108);
            this.btnDone.SmartClick = false;
            this.btnDone.SmartClickInterval = 200;
            this.btnDone.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnDone.StretchedDrawing = false;
            this.btnDone.TabIndex = 0;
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
            this.btnCancel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnCancel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnCancel.Image = Garrorio.Studio.UI.Properties.Resources.cancel2;
            this.btnCancel.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCancel.ImageHeight = 55;
            this.btnCancel.ImageOnly = false;
            this.btnCancel.ImageTopPadding = 0;
            this.btnCancel.ImageWidth = 45;
            this.btnCancel.Location = new System.Drawing.Point(360, 3);
            this.btnCancel.MakeFirstPixelColorTransparent = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ParentPanel = null;
            this.btnCancel.Size = new System.Drawing.Size(80, 108);
            this.btnCancel.SmartClick = false;
            this.btnCancel.SmartClickInterval = 200;
            this.btnCancel.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCancel.StretchedDrawing = false;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCancel.ToolTipText = null;
            this.btnCancel.Transparent = false;
            this.btnCancel.XtraInfo = null;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TitlePanel
            // 
            this.TitlePanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.TitlePanel.BorderWidth = 4;
            this.TitlePanel.Caption = "Title";
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitlePanel.ForeColor = System.Drawing.Color.White;
            this.TitlePanel.GradientAngle = 90;
            this.TitlePanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(69)))), ((int)(((byte)(115)))));
            this.TitlePanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(125)))), ((int)(((byte)(156)))));
            this.TitlePanel.Location = new System.Drawing.Point(0, 0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(443, 30);
            this.TitlePanel.TabIndex = 0;
            this.TitlePanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TitlePanel.ToolTipText = null;
            this.TitlePanel.Transparent = false;
            this.TitlePanel.XtraInfo = null;
            // 
            // StatusPanel
            // 
            this.StatusPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.StatusPanel.BorderWidth = 4;
            this.StatusPanel.Caption = "";
            this.StatusPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusPanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusPanel.ForeColor = System.Drawing.Color.White;
            this.StatusPanel.GradientAngle = 90;
            this.StatusPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(69)))), ((int)(((byte)(115)))));
            this.StatusPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(125)))), ((int)(((byte)(156)))));
            this.StatusPanel.Location = new System.Drawing.Point(4, 275);
            this.StatusPanel.Name = "StatusPanel";
            this.StatusPanel.Size = new System.Drawing.Size(445, 23);
            this.StatusPanel.TabIndex = 5;
            this.StatusPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.StatusPanel.ToolTipText = null;
            this.StatusPanel.Transparent = false;
            this.StatusPanel.XtraInfo = null;
            // 
            // frmBaseDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ClientSize = new System.Drawing.Size(453, 302);
            this.Controls.Add(this.PanelMain);
            this.Controls.Add(this.StatusPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmBaseDialog";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBaseDialog_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmDialog_Paint);
            this.Activated += new System.EventHandler(this.frmBaseDialog_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBaseDialog_KeyDown);
            this.PanelMain.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
