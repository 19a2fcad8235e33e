/*
 * Edits one Shift in a dialog. FormInit picks the entity, RefreshData copies it into the controls,
 * and Save copies the controls back and writes the entity with ShiftDA. Name and type move between
 * the controls and the entity through their BindingProperty. The two colours move separately, as
 * the buttons' back colours, and are stored as ARGB ints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Extension.PluginManager;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Plugin.Settings.Forms.Entry
{
    /// <summary>
    /// Dialog for one working pattern: its name, kind and roster colours. In Edit mode the
    /// InputParameter shift is the one updated.
    /// </summary>
    public class frmShiftEntry : Garrorio.Studio.UI.Forms.frmBaseDialog
    {
        private ccGradientPanel lblName;
        private ccGradientPanel lblShiftType;
        private ccTextBox txtName;
        private ccComboBox cmbShiftType;
        private ccButton btnBackColor;
        private ccButton btnTextColor;
        private ColorDialog dlgColor;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts as a new Shift so that New mode has an entity to fill. In Edit mode FormInit
        /// replaces it with the caller's object, which Save then changes in place.
        /// </summary>
        private Shift shift = new Shift();

        public frmShiftEntry()
        {
            InitializeComponent();
            // The combo is filled with every ShiftTypeEnum value in declaration order, so the
            // ShiftTypeEnumeration binding has items to select.
            foreach (Shift.ShiftTypeEnum type in Enum.GetValues(typeof(Shift.ShiftTypeEnum)))
                cmbShiftType.Items.Add(type);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void FormInit()
        {
            // An InputParameter that is not a Shift throws InvalidCastException here.
            if (Mode == FormMode.Edit)
                shift = (Shift)InputParameter;
            else
            {
                // New patterns default to the Working type with black text on white.
                shift.ShiftTypeEnumeration = Shift.ShiftTypeEnum.Working;
                shift.BackColorArgb = Color.White.ToArgb();
                shift.TextColorArgb = Color.Black.ToArgb();
            }
        }

        protected override void RefreshData()
        {
            SetEntityToUI(shift);
            // The colours are not bound, so they are put on the buttons by hand after the binding
            // pass.
            btnBackColor.BackColor = shift.Color;
            btnTextColor.BackColor = shift.TextColor;
        }

        protected override bool InputsValid()
        {
            // The name check runs before the base checks, and a failed check returns false without
            // running them.
            if (new TextBoxValidator().Check(txtName, "Name"))
                return base.InputsValid();
            return false;
        }

        protected override bool Save()
        {
            SetUIToEntity(shift);
            // The binding does not carry the colours, so they are read back from the button back
            // colours set by btnColor_Click.
            shift.BackColorArgb = btnBackColor.BackColor.ToArgb();
            shift.TextColorArgb = btnTextColor.BackColor.ToArgb();

            ShiftDA da = new ShiftDA(ConfigUtils.GetSession());
            // Any mode other than New updates the row. OutputParameter hands the saved shift back
            // to the caller.
            if (Mode == FormMode.New)
                da.Insert(shift);
            else
                da.Update(shift);
            OutputParameter = shift;
            return true;
        }

        /// <summary>
        /// Both colour buttons show their colour as their back colour; Save reads it from there.
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            // Both colour buttons share this handler, and sender is the button that was clicked.
            // Cancelling the colour dialog leaves that button's colour unchanged.
            Button btn = (Button)sender;
            dlgColor.Color = btn.BackColor;
            if (dlgColor.ShowDialog() == DialogResult.OK)
                btn.BackColor = dlgColor.Color;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblName = new ccGradientPanel();
            this.lblShiftType = new ccGradientPanel();
            this.txtName = new ccTextBox();
            this.cmbShiftType = new ccComboBox();
            this.btnBackColor = new ccButton();
            this.btnTextColor = new ccButton();
            this.dlgColor = new ColorDialog();
            this.BodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.lblName);
            this.BodyPanel.Controls.Add(this.txtName);
            this.BodyPanel.Controls.Add(this.lblShiftType);
            this.BodyPanel.Controls.Add(this.cmbShiftType);
            this.BodyPanel.Controls.Add(this.btnBackColor);
            this.BodyPanel.Controls.Add(this.btnTextColor);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Working Pattern";
            // 
            // lblName
            // 
            this.lblName.Caption = "Name";
            this.lblName.Location = new Point(15, 16);
            this.lblName.Size = new Size(153, 32);
            // 
            // txtName
            // 
            this.txtName.BindingProperty = "Name";
            this.txtName.Location = new Point(174, 16);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(312, 26);
            this.txtName.TabIndex = 1;
            // 
            // lblShiftType
            // 
            this.lblShiftType.Caption = "Type";
            this.lblShiftType.Location = new Point(15, 59);
            this.lblShiftType.Size = new Size(153, 32);
            // 
            // cmbShiftType
            // 
            this.cmbShiftType.BindingProperty = "ShiftTypeEnumeration";
            this.cmbShiftType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbShiftType.FirstItemIsDataItem = true;
            this.cmbShiftType.Location = new Point(174, 59);
            this.cmbShiftType.Name = "cmbShiftType";
            this.cmbShiftType.Size = new Size(312, 26);
            this.cmbShiftType.TabIndex = 2;
            // 
            // btnBackColor
            // 
            this.btnBackColor.Caption = "Colour";
            this.btnBackColor.Location = new Point(174, 102);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new Size(150, 32);
            this.btnBackColor.TabIndex = 3;
            this.btnBackColor.Click += new EventHandler(this.btnColor_Click);
            // 
            // btnTextColor
            // 
            this.btnTextColor.Caption = "Text Colour";
            this.btnTextColor.Location = new Point(336, 102);
            this.btnTextColor.Name = "btnTextColor";
            this.btnTextColor.Size = new Size(150, 32);
            this.btnTextColor.TabIndex = 4;
            this.btnTextColor.Click += new EventHandler(this.btnColor_Click);
            // 
            // frmShiftEntry
            // 
            this.Name = "frmShiftEntry";
            this.Text = "Working Pattern";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
