/*
 * Builds a small auto-closing dialog whose only content is one gradient panel showing a centred
 * "Transmitting ... Please wait" caption.
 */
using System.ComponentModel;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Sage.Dialog
{
  public class TransDialog : frmBaseAutoClose
  {
    private ccGradientPanel ccGradientPanel2;

    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      // Disposes the designer container only on an explicit Dispose, not from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
      this.BodyPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // BodyPanel
      // 
      this.BodyPanel.Controls.Add(this.ccGradientPanel2);
      this.BodyPanel.Size = new System.Drawing.Size(501, 74);
      // 
      // ccGradientPanel2
      // 
      this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
      this.ccGradientPanel2.BorderWidth = 4;
      this.ccGradientPanel2.Caption = "Transmitting ... Please wait";
      this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.ccGradientPanel2.GradientAngle = 0;
      this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
      this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
      this.ccGradientPanel2.Location = new System.Drawing.Point(4, 5);
      this.ccGradientPanel2.Name = "ccGradientPanel2";
      this.ccGradientPanel2.Size = new System.Drawing.Size(493, 65);
      this.ccGradientPanel2.TabIndex = 0;
      this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.ccGradientPanel2.ToolTipText = null;
      this.ccGradientPanel2.Transparent = false;
      this.ccGradientPanel2.XtraInfo = null;
      // 
      // TransDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(507, 80);
      this.Name = "TransDialog";
      this.Text = "TransDialog";
      this.BodyPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    public TransDialog()
    {
      InitializeComponent();
    }
  }
}
