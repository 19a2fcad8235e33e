using System;
using System.ComponentModel;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.UI.Forms
{
    /// <summary>
    /// Base of the program's screens. Execute shows the screen inside the host's client panel (or
    /// as a window when there is none); ExecuteModal shows it as a dialog. Subclasses override
    /// FormInit, RefreshData and the command methods (New, Edit, Save, Delete, Done, Cancel).
    /// </summary>
    public class frmBase : Form
    {
        private IContainer components = null;
        public bool Result;
        protected FormMode Mode;
        public object InputParameter;
        public object OutputParameter;
        public FormType FormType = FormType.Content;
        protected DependencyWalker dwalker = new DependencyWalker();
        private EntityUIMapper mapper = new EntityUIMapper();

        public frmBase()
        {
            InitializeComponent();
            dwalker.Caller = this;
        }

        /// <summary>
        /// Id the host checks access rights against; empty means no check.
        /// </summary>
        public virtual string GetFormId()
        {
            return string.Empty;
        }

        /// <summary>
        /// Registers the form with the host, then runs FormInit, applies the theme and loads the
        /// data, in that order, as frmBaseDialog does.
        /// </summary>
        protected void FormCreateCommon()
        {
            UIUtils.GetInteractBackInterface().FormCreated(this);
            FormInit();
            UIUtils.GetInteractBackInterface().ApplyTheme(this, FormType);
            RefreshData();
        }

        /// <summary>
        /// Shows the screen without blocking. With a client panel the form is docked into it as a
        /// child control.
        /// </summary>
        public void Execute()
        {
            FormCreateCommon();
            Panel panel = GetClientPanel();
            if (panel != null)
            {
                TopLevel = false;
                FormBorderStyle = FormBorderStyle.None;
                Dock = DockStyle.Fill;
                panel.Controls.Add(this);
            }
            Show();
            BringToFront();
            AfterFormLoad();
        }

        /// <summary>
        /// Blocks until the form closes and returns Result.
        /// </summary>
        public bool ExecuteModal()
        {
            FormCreateCommon();
            AfterFormLoad();
            ShowDialog();
            return Result;
        }

        /// <summary>
        /// Modal run with a mode and an input parameter; OutputParameter comes back through
        /// output.
        /// </summary>
        public bool ExecuteModal(FormMode Mode, object InputParameter, ref object OutputParameter)
        {
            this.Mode = Mode;
            this.InputParameter = InputParameter;
            bool result = ExecuteModal();
            OutputParameter = this.OutputParameter;
            return result;
        }

        /// <summary>
        /// Brings an already open screen back to the front with fresh data.
        /// </summary>
        public void ReActivate()
        {
            RefreshData();
            Show();
            BringToFront();
        }

        /// <summary>
        /// Host panel that non-modal screens are docked into; null shows them as windows.
        /// </summary>
        protected virtual Panel GetClientPanel()
        {
            return null;
        }

        protected virtual void FormInit()
        {
        }

        protected virtual void RefreshData()
        {
        }

        public virtual void AfterFormLoad()
        {
        }

        /// <summary>
        /// Called by CloseForm before the form goes away.
        /// </summary>
        public virtual void BeforeClose()
        {
        }

        /// <summary>
        /// Called when another screen changed shared data, for example a delete with references;
        /// reloads this screen.
        /// </summary>
        public virtual void DataChangedGlobally(object sender)
        {
            RefreshData();
        }

        public virtual void OnBarcodeScanned(string barcode)
        {
        }

        protected virtual void FeatureNotAvailable()
        {
            UIUtils.GetInteractBackInterface().Info("This feature is not available!  Please bear with us.");
        }

        protected virtual bool InputsValid()
        {
            return true;
        }

        protected virtual void New()
        {
        }

        protected virtual void Edit()
        {
        }

        protected virtual void Save()
        {
        }

        protected virtual void Delete()
        {
        }

        protected virtual void Done()
        {
            Result = true;
            CloseForm();
        }

        protected virtual void Cancel()
        {
            Result = false;
            CloseForm();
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
        /// Set once CloseForm has closed the screen.
        /// </summary>
        public bool IsClosed
        {
            get { return isClosed; }
        }
        private bool isClosed;

        public void CloseForm()
        {
            isClosed = true;
            BeforeClose();
            UIUtils.GetInteractBackInterface().RemoveFormReference(this);
            Close();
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "frmBase";
        }
    }
}
