/*
 * Shows an employee's photo beside a welcome line carrying their full name. FormInit takes the
 * employee from InputParameter. RefreshData later loads the photo through EmployeeBL and builds
 * the caption, so FormInit must run first.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic;
namespace Garrorio.Studio.Employees.Login.Status;

public class frmLoginInfo : Garrorio.Studio.UI.Forms.frmBaseAutoClose
{
    private System.ComponentModel.IContainer components = null;
    private Garrorio.Studio.UI.Widgets.ccGradientPanel
ccGradientPanel1;
    private PictureBox picPhoto;
    private Garrorio.Studio.UI.Widgets.ccGradientPanel
pnlWelcome;

    private Employee employee;
    private EmployeeBL employeeBL = new EmployeeBL();

    public frmLoginInfo()
    {
        InitializeComponent();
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
        this.ccGradientPanel1 = new
Garrorio.Studio.UI.Widgets.ccGradientPanel();
        this.picPhoto = new System.Windows.Forms.PictureBox();
        this.pnlWelcome = new
Garrorio.Studio.UI.Widgets.ccGradientPanel();
        this.BodyPanel.SuspendLayout();
        this.ccGradientPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
        this.SuspendLayout();
        // 
        // BodyPanel
        // 
        this.BodyPanel.Controls.Add(this.pnlWelcome);
        this.BodyPanel.Controls.Add(this.ccGradientPanel1);
        this.BodyPanel.Size = new System.Drawing.Size(501, 125);
        // 
        // ccGradientPanel1
        // 
        this.ccGradientPanel1.BorderType =
Garrorio.Studio.UI.Widgets.BorderType.None;
        this.ccGradientPanel1.BorderWidth = 4;
        this.ccGradientPanel1.Caption = "";
        this.ccGradientPanel1.Controls.Add(this.picPhoto);
        this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana",
10F, System.Drawing.FontStyle.Bold);
        this.ccGradientPanel1.GradientAngle = 0;
        this.ccGradientPanel1.GradientColor1 =
System.Drawing.Color.FromArgb(((int)(((byte)(250)))),
((int)(((byte)(250)))), ((int)(((byte)(254)))));
        this.ccGradientPanel1.GradientColor2 =
System.Drawing.Color.FromArgb(((int)(((byte)(210)))),
((int)(((byte)(210)))), ((int)(((byte)(214)))));
        this.ccGradientPanel1.Location = new System.Drawing.Point(12,
11);
        this.ccGradientPanel1.Name = "ccGradientPanel1";
        this.ccGradientPanel1.Size = new System.Drawing.Size(109, 105);
        this.ccGradientPanel1.TabIndex = 0;
        this.ccGradientPanel1.TextAlign =
System.Windows.Forms.HorizontalAlignment.Center;
        this.ccGradientPanel1.ToolTipText = null;
        this.ccGradientPanel1.Transparent = false;
        this.ccGradientPanel1.XtraInfo = null;
        // 
        // picPhoto
        // 
        this.picPhoto.BackColor = System.Drawing.Color.White;
        this.picPhoto.Location = new System.Drawing.Point(2, 2);
        this.picPhoto.Name = "picPhoto";
        this.picPhoto.Size = new System.Drawing.Size(104, 101);
        this.picPhoto.SizeMode =
System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picPhoto.TabIndex = 1;
        this.picPhoto.TabStop = false;
        // 
        // pnlWelcome
        // 
        this.pnlWelcome.BorderType =
Garrorio.Studio.UI.Widgets.BorderType.Simple;
        this.pnlWelcome.BorderWidth = 4;
        this.pnlWelcome.Caption = "";
        this.pnlWelcome.Font = new System.Drawing.Font("Verdana", 10F,
System.Drawing.FontStyle.Bold);
        this.pnlWelcome.GradientAngle = 0;
        this.pnlWelcome.GradientColor1 =
System.Drawing.Color.FromArgb(((int)(((byte)(250)))),
((int)(((byte)(250)))), ((int)(((byte)(254)))));
        this.pnlWelcome.GradientColor2 =
System.Drawing.Color.FromArgb(((int)(((byte)(210)))),
((int)(((byte)(210)))), ((int)(((byte)(214)))));
        this.pnlWelcome.Location = new System.Drawing.Point(125, 11);
        this.pnlWelcome.Name = "pnlWelcome";
        this.pnlWelcome.Size = new System.Drawing.Size(370, 44);
        this.pnlWelcome.TabIndex = 1;
        this.pnlWelcome.TextAlign =
System.Windows.Forms.HorizontalAlignment.Center;
        this.pnlWelcome.ToolTipText = null;
        this.pnlWelcome.Transparent = false;
        this.pnlWelcome.XtraInfo = null;
        // 
        // frmLoginInfo
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(507, 131);
        this.Name = "frmLoginInfo";
        this.ShowIcon = false;
        this.Text = "frmLoginInfo";
        this.BodyPanel.ResumeLayout(false);
        this.ccGradientPanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)
(this.picPhoto)).EndInit();
        this.ResumeLayout(false);

    }

    protected override void FormInit()
    {
        base.FormInit();

        // The as cast leaves employee null, instead of throwing, when InputParameter is not an
        // Employee.
        employee = InputParameter as Employee;
    }

    protected override void RefreshData()
    {
        base.RefreshData();

        picPhoto.Image = employeeBL.GetEmployeePhoto(employee);
        // For example, a full name of Ana Ruiz gives the caption "Welcome, Ana Ruiz".
        pnlWelcome.Caption = "Welcome, " + 
employee.GetFullName();
    }
}
