namespace Garrorio.Studio.UI.Dialogs
{
    partial class KeyboardDialog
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
            this.PnlOuter = new System.Windows.Forms.Panel();
            this.PnlPad = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEsc = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btn1 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btn2 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btn3 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btn4 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btn5 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btn6 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btn7 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btn8 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btn9 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btn10 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnmin = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnequal = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnBack = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnTab = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnq = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnw = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btne = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnr = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnt = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btny = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnu = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btni = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btno = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnp = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton24 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton25 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton26 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnCaps = new Garrorio.Studio.UI.Widgets.ccCheckButton(this.components);
            this.btna = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btns = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnd = new Garrorio.Studio.UI.Widgets.ccButton();
            this.vf = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btng = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnh = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnj = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnk = new Garrorio.Studio.UI.Widgets.ccButton();
            this.l = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton37 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton38 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnEnter = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnLshift = new Garrorio.Studio.UI.Widgets.ccCheckButton(this.components);
            this.btnz = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnx = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnc = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnv = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnb = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnn = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnm = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton48 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton49 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton50 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnRShift = new Garrorio.Studio.UI.Widgets.ccCheckButton(this.components);
            this.btnSpace = new Garrorio.Studio.UI.Widgets.ccButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnClear = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnExit = new Garrorio.Studio.UI.Widgets.ccButton();
            this.PnlOuter.SuspendLayout();
            this.PnlPad.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlOuter
            // 
            this.PnlOuter.Controls.Add(this.PnlPad);
            this.PnlOuter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlOuter.Location = new System.Drawing.Point(3, 3);
            this.PnlOuter.Name = "PnlOuter";
            this.PnlOuter.Size = new System.Drawing.Size(799, 263);
            this.PnlOuter.TabIndex = 0;
            // 
            // PnlPad
            // 
            this.PnlPad.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PnlPad.Controls.Add(this.btnEsc);
            this.PnlPad.Controls.Add(this.btn1);
            this.PnlPad.Controls.Add(this.btn2);
            this.PnlPad.Controls.Add(this.btn3);
            this.PnlPad.Controls.Add(this.btn4);
            this.PnlPad.Controls.Add(this.btn5);
            this.PnlPad.Controls.Add(this.btn6);
            this.PnlPad.Controls.Add(this.btn7);
            this.PnlPad.Controls.Add(this.btn8);
            this.PnlPad.Controls.Add(this.btn9);
            this.PnlPad.Controls.Add(this.btn10);
            this.PnlPad.Controls.Add(this.btnmin);
            this.PnlPad.Controls.Add(this.btnequal);
            this.PnlPad.Controls.Add(this.btnBack);
            this.PnlPad.Controls.Add(this.btnTab);
            this.PnlPad.Controls.Add(this.btnq);
            this.PnlPad.Controls.Add(this.btnw);
            this.PnlPad.Controls.Add(this.btne);
            this.PnlPad.Controls.Add(this.btnr);
            this.PnlPad.Controls.Add(this.btnt);
            this.PnlPad.Controls.Add(this.btny);
            this.PnlPad.Controls.Add(this.btnu);
            this.PnlPad.Controls.Add(this.btni);
            this.PnlPad.Controls.Add(this.btno);
            this.PnlPad.Controls.Add(this.btnp);
            this.PnlPad.Controls.Add(this.ccButton24);
            this.PnlPad.Controls.Add(this.ccButton25);
            this.PnlPad.Controls.Add(this.ccButton26);
            this.PnlPad.Controls.Add(this.btnCaps);
            this.PnlPad.Controls.Add(this.btna);
            this.PnlPad.Controls.Add(this.btns);
            this.PnlPad.Controls.Add(this.btnd);
            this.PnlPad.Controls.Add(this.vf);
            this.PnlPad.Controls.Add(this.btng);
            this.PnlPad.Controls.Add(this.btnh);
            this.PnlPad.Controls.Add(this.btnj);
            this.PnlPad.Controls.Add(this.btnk);
            this.PnlPad.Controls.Add(this.l);
            this.PnlPad.Controls.Add(this.ccButton37);
            this.PnlPad.Controls.Add(this.ccButton38);
            this.PnlPad.Controls.Add(this.btnEnter);
            this.PnlPad.Controls.Add(this.btnLshift);
            this.PnlPad.Controls.Add(this.btnz);
            this.PnlPad.Controls.Add(this.btnx);
            this.PnlPad.Controls.Add(this.btnc);
            this.PnlPad.Controls.Add(this.btnv);
            this.PnlPad.Controls.Add(this.btnb);
            this.PnlPad.Controls.Add(this.btnn);
            this.PnlPad.Controls.Add(this.btnm);
            this.PnlPad.Controls.Add(this.ccButton48);
            this.PnlPad.Controls.Add(this.ccButton49);
            this.PnlPad.Controls.Add(this.ccButton50);
            this.PnlPad.Controls.Add(this.btnRShift);
            this.PnlPad.Controls.Add(this.btnSpace);
            this.PnlPad.Controls.Add(this.btnClear);
            this.PnlPad.Controls.Add(this.btnExit);
            this.PnlPad.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlPad.Location = new System.Drawing.Point(0, 0);
            this.PnlPad.Name = "PnlPad";
            this.PnlPad.Size = new System.Drawing.Size(799, 288);
            this.PnlPad.TabIndex = 0;
            // 
            // btnEsc
            // 
            this.btnEsc.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnEsc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnEsc.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnEsc.BorderWidth = 4;
            this.btnEsc.Caption = "Esc";
            this.btnEsc.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnEsc.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnEsc.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnEsc.GradientAngle = 45;
            this.btnEsc.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnEsc.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnEsc.Location = new System.Drawing.Point(3, 3);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.ParentPanel = null;
            this.btnEsc.Size = new System.Drawing.Size(48, 48);
            this.btnEsc.SmartClick = false;
            this.btnEsc.SmartClickInterval = 200;
            this.btnEsc.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnEsc.TabIndex = 0;
            this.btnEsc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnEsc.ToolTipText = null;
            this.btnEsc.Transparent = false;
            this.btnEsc.XtraInfo = null;
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // btn1
            // 
            this.btn1.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btn1.BorderWidth = 4;
            this.btn1.Caption = "1";
            this.btn1.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btn1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btn1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn1.GradientAngle = 45;
            this.btn1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btn1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btn1.Location = new System.Drawing.Point(57, 3);
            this.btn1.Name = "btn1";
            this.btn1.ParentPanel = null;
            this.btn1.Size = new System.Drawing.Size(48, 48);
            this.btn1.SmartClick = false;
            this.btn1.SmartClickInterval = 200;
            this.btn1.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btn1.TabIndex = 1;
            this.btn1.Tag = "N";
            this.btn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btn1.ToolTipText = null;
            this.btn1.Transparent = false;
            this.btn1.XtraInfo = "1|!";
            this.btn1.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btn2
            // 
            this.btn2.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btn2.BorderWidth = 4;
            this.btn2.Caption = "2";
            this.btn2.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btn2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btn2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn2.GradientAngle = 45;
            this.btn2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btn2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btn2.Location = new System.Drawing.Point(111, 3);
            this.btn2.Name = "btn2";
            this.btn2.ParentPanel = null;
            this.btn2.Size = new System.Drawing.Size(48, 48);
            this.btn2.SmartClick = false;
            this.btn2.SmartClickInterval = 200;
            this.btn2.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btn2.TabIndex = 2;
            this.btn2.Tag = "N";
            this.btn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btn2.ToolTipText = null;
            this.btn2.Transparent = false;
            this.btn2.XtraInfo = "2|@";
            this.btn2.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btn3
            // 
            this.btn3.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btn3.BorderWidth = 4;
            this.btn3.Caption = "3";
            this.btn3.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btn3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btn3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn3.GradientAngle = 45;
            this.btn3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btn3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btn3.Location = new System.Drawing.Point(165, 3);
            this.btn3.Name = "btn3";
            this.btn3.ParentPanel = null;
            this.btn3.Size = new System.Drawing.Size(48, 48);
            this.btn3.SmartClick = false;
            this.btn3.SmartClickInterval = 200;
            this.btn3.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btn3.TabIndex = 3;
            this.btn3.Tag = "N";
            this.btn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btn3.ToolTipText = null;
            this.btn3.Transparent = false;
            this.btn3.XtraInfo = "3|#";
            this.btn3.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btn4
            // 
            this.btn4.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btn4.BorderWidth = 4;
            this.btn4.Caption = "4";
            this.btn4.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btn4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btn4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn4.GradientAngle = 45;
            this.btn4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btn4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btn4.Location = new System.Drawing.Point(219, 3);
            this.btn4.Name = "btn4";
            this.btn4.ParentPanel = null;
            this.btn4.Size = new System.Drawing.Size(48, 48);
            this.btn4.SmartClick = false;
            this.btn4.SmartClickInterval = 200;
            this.btn4.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btn4.TabIndex = 4;
            this.btn4.Tag = "N";
            this.btn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btn4.ToolTipText = null;
            this.btn4.Transparent = false;
            this.btn4.XtraInfo = "4|$";
            this.btn4.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btn5
            // 
            this.btn5.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn5.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btn5.BorderWidth = 4;
            this.btn5.Caption = "5";
            this.btn5.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btn5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btn5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn5.GradientAngle = 45;
            this.btn5.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btn5.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btn5.Location = new System.Drawing.Point(273, 3);
            this.btn5.Name = "btn5";
            this.btn5.ParentPanel = null;
            this.btn5.Size = new System.Drawing.Size(48, 48);
            this.btn5.SmartClick = false;
            this.btn5.SmartClickInterval = 200;
            this.btn5.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btn5.TabIndex = 5;
            this.btn5.Tag = "N";
            this.btn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btn5.ToolTipText = null;
            this.btn5.Transparent = false;
            this.btn5.XtraInfo = "5|%";
            this.btn5.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btn6
            // 
            this.btn6.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn6.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btn6.BorderWidth = 4;
            this.btn6.Caption = "6";
            this.btn6.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btn6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btn6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn6.GradientAngle = 45;
            this.btn6.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btn6.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btn6.Location = new System.Drawing.Point(327, 3);
            this.btn6.Name = "btn6";
            this.btn6.ParentPanel = null;
            this.btn6.Size = new System.Drawing.Size(48, 48);
            this.btn6.SmartClick = false;
            this.btn6.SmartClickInterval = 200;
            this.btn6.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btn6.TabIndex = 6;
            this.btn6.Tag = "N";
            this.btn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btn6.ToolTipText = null;
            this.btn6.Transparent = false;
            this.btn6.XtraInfo = "6|^";
            this.btn6.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btn7
            // 
            this.btn7.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn7.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btn7.BorderWidth = 4;
            this.btn7.Caption = "7";
            this.btn7.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btn7.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btn7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn7.GradientAngle = 45;
            this.btn7.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btn7.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btn7.Location = new System.Drawing.Point(381, 3);
            this.btn7.Name = "btn7";
            this.btn7.ParentPanel = null;
            this.btn7.Size = new System.Drawing.Size(48, 48);
            this.btn7.SmartClick = false;
            this.btn7.SmartClickInterval = 200;
            this.btn7.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btn7.TabIndex = 7;
            this.btn7.Tag = "N";
            this.btn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btn7.ToolTipText = null;
            this.btn7.Transparent = false;
            this.btn7.XtraInfo = "7|&";
            this.btn7.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btn8
            // 
            this.btn8.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn8.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btn8.BorderWidth = 4;
            this.btn8.Caption = "8";
            this.btn8.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btn8.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btn8.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn8.GradientAngle = 45;
            this.btn8.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btn8.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btn8.Location = new System.Drawing.Point(435, 3);
            this.btn8.Name = "btn8";
            this.btn8.ParentPanel = null;
            this.btn8.Size = new System.Drawing.Size(48, 48);
            this.btn8.SmartClick = false;
            this.btn8.SmartClickInterval = 200;
            this.btn8.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btn8.TabIndex = 8;
            this.btn8.Tag = "N";
            this.btn8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btn8.ToolTipText = null;
            this.btn8.Transparent = false;
            this.btn8.XtraInfo = "8|*";
            this.btn8.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btn9
            // 
            this.btn9.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn9.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btn9.BorderWidth = 4;
            this.btn9.Caption = "9";
            this.btn9.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btn9.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btn9.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn9.GradientAngle = 45;
            this.btn9.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btn9.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btn9.Location = new System.Drawing.Point(489, 3);
            this.btn9.Name = "btn9";
            this.btn9.ParentPanel = null;
            this.btn9.Size = new System.Drawing.Size(48, 48);
            this.btn9.SmartClick = false;
            this.btn9.SmartClickInterval = 200;
            this.btn9.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btn9.TabIndex = 9;
            this.btn9.Tag = "N";
            this.btn9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btn9.ToolTipText = null;
            this.btn9.Transparent = false;
            this.btn9.XtraInfo = "9|(";
            this.btn9.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btn10
            // 
            this.btn10.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn10.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btn10.BorderWidth = 4;
            this.btn10.Caption = "0";
            this.btn10.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btn10.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btn10.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn10.GradientAngle = 45;
            this.btn10.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btn10.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btn10.Location = new System.Drawing.Point(543, 3);
            this.btn10.Name = "btn10";
            this.btn10.ParentPanel = null;
            this.btn10.Size = new System.Drawing.Size(48, 48);
            this.btn10.SmartClick = false;
            this.btn10.SmartClickInterval = 200;
            this.btn10.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btn10.TabIndex = 10;
            this.btn10.Tag = "N";
            this.btn10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btn10.ToolTipText = null;
            this.btn10.Transparent = false;
            this.btn10.XtraInfo = "0|)";
            this.btn10.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnmin
            // 
            this.btnmin.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnmin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnmin.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnmin.BorderWidth = 4;
            this.btnmin.Caption = "-";
            this.btnmin.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnmin.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnmin.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnmin.GradientAngle = 45;
            this.btnmin.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnmin.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnmin.Location = new System.Drawing.Point(597, 3);
            this.btnmin.Name = "btnmin";
            this.btnmin.ParentPanel = null;
            this.btnmin.Size = new System.Drawing.Size(48, 48);
            this.btnmin.SmartClick = false;
            this.btnmin.SmartClickInterval = 200;
            this.btnmin.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnmin.TabIndex = 11;
            this.btnmin.Tag = "N";
            this.btnmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnmin.ToolTipText = null;
            this.btnmin.Transparent = false;
            this.btnmin.XtraInfo = "-|_";
            this.btnmin.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnequal
            // 
            this.btnequal.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnequal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnequal.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnequal.BorderWidth = 4;
            this.btnequal.Caption = "=";
            this.btnequal.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnequal.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnequal.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnequal.GradientAngle = 45;
            this.btnequal.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnequal.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnequal.Location = new System.Drawing.Point(651, 3);
            this.btnequal.Name = "btnequal";
            this.btnequal.ParentPanel = null;
            this.btnequal.Size = new System.Drawing.Size(48, 48);
            this.btnequal.SmartClick = false;
            this.btnequal.SmartClickInterval = 200;
            this.btnequal.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnequal.TabIndex = 12;
            this.btnequal.Tag = "N";
            this.btnequal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnequal.ToolTipText = null;
            this.btnequal.Transparent = false;
            this.btnequal.XtraInfo = "=|+";
            this.btnequal.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnBack
            // 
            this.btnBack.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnBack.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnBack.BorderWidth = 4;
            this.btnBack.Caption = "Back Space";
            this.btnBack.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnBack.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnBack.GradientAngle = 45;
            this.btnBack.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnBack.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnBack.Location = new System.Drawing.Point(705, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.ParentPanel = null;
            this.btnBack.Size = new System.Drawing.Size(91, 48);
            this.btnBack.SmartClick = false;
            this.btnBack.SmartClickInterval = 200;
            this.btnBack.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnBack.TabIndex = 13;
            this.btnBack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnBack.ToolTipText = null;
            this.btnBack.Transparent = false;
            this.btnBack.XtraInfo = null;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnTab
            // 
            this.btnTab.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnTab.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnTab.BorderWidth = 4;
            this.btnTab.Caption = "Tab";
            this.btnTab.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnTab.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnTab.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnTab.GradientAngle = 45;
            this.btnTab.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnTab.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnTab.Location = new System.Drawing.Point(3, 57);
            this.btnTab.Name = "btnTab";
            this.btnTab.ParentPanel = null;
            this.btnTab.Size = new System.Drawing.Size(90, 48);
            this.btnTab.SmartClick = false;
            this.btnTab.SmartClickInterval = 200;
            this.btnTab.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnTab.TabIndex = 14;
            this.btnTab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnTab.ToolTipText = null;
            this.btnTab.Transparent = false;
            this.btnTab.XtraInfo = null;
            // 
            // btnq
            // 
            this.btnq.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnq.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnq.BorderWidth = 4;
            this.btnq.Caption = "q";
            this.btnq.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnq.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnq.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnq.GradientAngle = 45;
            this.btnq.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnq.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnq.Location = new System.Drawing.Point(99, 57);
            this.btnq.Name = "btnq";
            this.btnq.ParentPanel = null;
            this.btnq.Size = new System.Drawing.Size(48, 48);
            this.btnq.SmartClick = false;
            this.btnq.SmartClickInterval = 200;
            this.btnq.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnq.TabIndex = 15;
            this.btnq.Tag = "A";
            this.btnq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnq.ToolTipText = null;
            this.btnq.Transparent = false;
            this.btnq.XtraInfo = null;
            this.btnq.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnw
            // 
            this.btnw.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnw.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnw.BorderWidth = 4;
            this.btnw.Caption = "w";
            this.btnw.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnw.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnw.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnw.GradientAngle = 45;
            this.btnw.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnw.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnw.Location = new System.Drawing.Point(153, 57);
            this.btnw.Name = "btnw";
            this.btnw.ParentPanel = null;
            this.btnw.Size = new System.Drawing.Size(48, 48);
            this.btnw.SmartClick = false;
            this.btnw.SmartClickInterval = 200;
            this.btnw.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnw.TabIndex = 16;
            this.btnw.Tag = "A";
            this.btnw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnw.ToolTipText = null;
            this.btnw.Transparent = false;
            this.btnw.XtraInfo = null;
            this.btnw.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btne
            // 
            this.btne.BorderColor = System.Drawing.Color.DarkBlue;
            this.btne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btne.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btne.BorderWidth = 4;
            this.btne.Caption = "e";
            this.btne.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btne.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btne.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btne.GradientAngle = 45;
            this.btne.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btne.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btne.Location = new System.Drawing.Point(207, 57);
            this.btne.Name = "btne";
            this.btne.ParentPanel = null;
            this.btne.Size = new System.Drawing.Size(48, 48);
            this.btne.SmartClick = false;
            this.btne.SmartClickInterval = 200;
            this.btne.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btne.TabIndex = 17;
            this.btne.Tag = "A";
            this.btne.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btne.ToolTipText = null;
            this.btne.Transparent = false;
            this.btne.XtraInfo = null;
            this.btne.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnr
            // 
            this.btnr.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnr.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnr.BorderWidth = 4;
            this.btnr.Caption = "r";
            this.btnr.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnr.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnr.GradientAngle = 45;
            this.btnr.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnr.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnr.Location = new System.Drawing.Point(261, 57);
            this.btnr.Name = "btnr";
            this.btnr.ParentPanel = null;
            this.btnr.Size = new System.Drawing.Size(48, 48);
            this.btnr.SmartClick = false;
            this.btnr.SmartClickInterval = 200;
            this.btnr.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnr.TabIndex = 18;
            this.btnr.Tag = "A";
            this.btnr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnr.ToolTipText = null;
            this.btnr.Transparent = false;
            this.btnr.XtraInfo = null;
            this.btnr.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnt
            // 
            this.btnt.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnt.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnt.BorderWidth = 4;
            this.btnt.Caption = "t";
            this.btnt.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnt.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnt.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnt.GradientAngle = 45;
            this.btnt.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnt.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnt.Location = new System.Drawing.Point(315, 57);
            this.btnt.Name = "btnt";
            this.btnt.ParentPanel = null;
            this.btnt.Size = new System.Drawing.Size(48, 48);
            this.btnt.SmartClick = false;
            this.btnt.SmartClickInterval = 200;
            this.btnt.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnt.TabIndex = 19;
            this.btnt.Tag = "A";
            this.btnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnt.ToolTipText = null;
            this.btnt.Transparent = false;
            this.btnt.XtraInfo = null;
            this.btnt.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btny
            // 
            this.btny.BorderColor = System.Drawing.Color.DarkBlue;
            this.btny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btny.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btny.BorderWidth = 4;
            this.btny.Caption = "y";
            this.btny.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btny.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btny.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btny.GradientAngle = 45;
            this.btny.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btny.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btny.Location = new System.Drawing.Point(369, 57);
            this.btny.Name = "btny";
            this.btny.ParentPanel = null;
            this.btny.Size = new System.Drawing.Size(48, 48);
            this.btny.SmartClick = false;
            this.btny.SmartClickInterval = 200;
            this.btny.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btny.TabIndex = 20;
            this.btny.Tag = "A";
            this.btny.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btny.ToolTipText = null;
            this.btny.Transparent = false;
            this.btny.XtraInfo = null;
            this.btny.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnu
            // 
            this.btnu.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnu.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnu.BorderWidth = 4;
            this.btnu.Caption = "u";
            this.btnu.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnu.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnu.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnu.GradientAngle = 45;
            this.btnu.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnu.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnu.Location = new System.Drawing.Point(423, 57);
            this.btnu.Name = "btnu";
            this.btnu.ParentPanel = null;
            this.btnu.Size = new System.Drawing.Size(48, 48);
            this.btnu.SmartClick = false;
            this.btnu.SmartClickInterval = 200;
            this.btnu.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnu.TabIndex = 21;
            this.btnu.Tag = "A";
            this.btnu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnu.ToolTipText = null;
            this.btnu.Transparent = false;
            this.btnu.XtraInfo = null;
            this.btnu.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btni
            // 
            this.btni.BorderColor = System.Drawing.Color.DarkBlue;
            this.btni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btni.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btni.BorderWidth = 4;
            this.btni.Caption = "i";
            this.btni.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btni.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btni.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btni.GradientAngle = 45;
            this.btni.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btni.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btni.Location = new System.Drawing.Point(477, 57);
            this.btni.Name = "btni";
            this.btni.ParentPanel = null;
            this.btni.Size = new System.Drawing.Size(48, 48);
            this.btni.SmartClick = false;
            this.btni.SmartClickInterval = 200;
            this.btni.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btni.TabIndex = 22;
            this.btni.Tag = "A";
            this.btni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btni.ToolTipText = null;
            this.btni.Transparent = false;
            this.btni.XtraInfo = null;
            this.btni.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btno
            // 
            this.btno.BorderColor = System.Drawing.Color.DarkBlue;
            this.btno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btno.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btno.BorderWidth = 4;
            this.btno.Caption = "o";
            this.btno.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btno.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btno.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btno.GradientAngle = 45;
            this.btno.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btno.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btno.Location = new System.Drawing.Point(531, 57);
            this.btno.Name = "btno";
            this.btno.ParentPanel = null;
            this.btno.Size = new System.Drawing.Size(48, 48);
            this.btno.SmartClick = false;
            this.btno.SmartClickInterval = 200;
            this.btno.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btno.TabIndex = 23;
            this.btno.Tag = "A";
            this.btno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btno.ToolTipText = null;
            this.btno.Transparent = false;
            this.btno.XtraInfo = null;
            this.btno.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnp
            // 
            this.btnp.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnp.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnp.BorderWidth = 4;
            this.btnp.Caption = "p";
            this.btnp.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnp.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnp.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnp.GradientAngle = 45;
            this.btnp.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnp.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnp.Location = new System.Drawing.Point(585, 57);
            this.btnp.Name = "btnp";
            this.btnp.ParentPanel = null;
            this.btnp.Size = new System.Drawing.Size(48, 48);
            this.btnp.SmartClick = false;
            this.btnp.SmartClickInterval = 200;
            this.btnp.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnp.TabIndex = 24;
            this.btnp.Tag = "A";
            this.btnp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnp.ToolTipText = null;
            this.btnp.Transparent = false;
            this.btnp.XtraInfo = null;
            this.btnp.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // ccButton24
            // 
            this.ccButton24.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton24.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton24.BorderWidth = 4;
            this.ccButton24.Caption = "[";
            this.ccButton24.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton24.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccButton24.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton24.GradientAngle = 45;
            this.ccButton24.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton24.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton24.Location = new System.Drawing.Point(639, 57);
            this.ccButton24.Name = "ccButton24";
            this.ccButton24.ParentPanel = null;
            this.ccButton24.Size = new System.Drawing.Size(48, 48);
            this.ccButton24.SmartClick = false;
            this.ccButton24.SmartClickInterval = 200;
            this.ccButton24.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton24.TabIndex = 25;
            this.ccButton24.Tag = "N";
            this.ccButton24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton24.ToolTipText = null;
            this.ccButton24.Transparent = false;
            this.ccButton24.XtraInfo = "[|{";
            this.ccButton24.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // ccButton25
            // 
            this.ccButton25.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton25.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton25.BorderWidth = 4;
            this.ccButton25.Caption = "]";
            this.ccButton25.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton25.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccButton25.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton25.GradientAngle = 45;
            this.ccButton25.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton25.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton25.Location = new System.Drawing.Point(693, 57);
            this.ccButton25.Name = "ccButton25";
            this.ccButton25.ParentPanel = null;
            this.ccButton25.Size = new System.Drawing.Size(48, 48);
            this.ccButton25.SmartClick = false;
            this.ccButton25.SmartClickInterval = 200;
            this.ccButton25.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton25.TabIndex = 26;
            this.ccButton25.Tag = "N";
            this.ccButton25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton25.ToolTipText = null;
            this.ccButton25.Transparent = false;
            this.ccButton25.XtraInfo = "]|}";
            this.ccButton25.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // ccButton26
            // 
            this.ccButton26.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton26.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton26.BorderWidth = 4;
            this.ccButton26.Caption = "\\";
            this.ccButton26.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton26.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccButton26.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton26.GradientAngle = 45;
            this.ccButton26.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton26.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton26.Location = new System.Drawing.Point(747, 57);
            this.ccButton26.Name = "ccButton26";
            this.ccButton26.ParentPanel = null;
            this.ccButton26.Size = new System.Drawing.Size(48, 48);
            this.ccButton26.SmartClick = false;
            this.ccButton26.SmartClickInterval = 200;
            this.ccButton26.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton26.TabIndex = 27;
            this.ccButton26.Tag = "N";
            this.ccButton26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton26.ToolTipText = null;
            this.ccButton26.Transparent = false;
            this.ccButton26.XtraInfo = "\\||";
            this.ccButton26.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnCaps
            // 
            this.btnCaps.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnCaps.BorderWidth = 4;
            this.btnCaps.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnCaps.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnCaps.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnCaps.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnCaps.Location = new System.Drawing.Point(3, 111);
            this.btnCaps.Name = "btnCaps";
            this.btnCaps.Size = new System.Drawing.Size(90, 48);
            this.btnCaps.TabIndex = 28;
            this.btnCaps.Text = "Caps Lock";
            this.btnCaps.Theme = null;
            this.btnCaps.Click += new System.EventHandler(this.btnCaps_Click);
            // 
            // btna
            // 
            this.btna.BorderColor = System.Drawing.Color.DarkBlue;
            this.btna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btna.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btna.BorderWidth = 4;
            this.btna.Caption = "a";
            this.btna.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btna.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btna.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btna.GradientAngle = 45;
            this.btna.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btna.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btna.Location = new System.Drawing.Point(99, 111);
            this.btna.Name = "btna";
            this.btna.ParentPanel = null;
            this.btna.Size = new System.Drawing.Size(48, 48);
            this.btna.SmartClick = false;
            this.btna.SmartClickInterval = 200;
            this.btna.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btna.TabIndex = 29;
            this.btna.Tag = "A";
            this.btna.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btna.ToolTipText = null;
            this.btna.Transparent = false;
            this.btna.XtraInfo = null;
            this.btna.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btns
            // 
            this.btns.BorderColor = System.Drawing.Color.DarkBlue;
            this.btns.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btns.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btns.BorderWidth = 4;
            this.btns.Caption = "s";
            this.btns.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btns.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btns.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btns.GradientAngle = 45;
            this.btns.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btns.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btns.Location = new System.Drawing.Point(153, 111);
            this.btns.Name = "btns";
            this.btns.ParentPanel = null;
            this.btns.Size = new System.Drawing.Size(48, 48);
            this.btns.SmartClick = false;
            this.btns.SmartClickInterval = 200;
            this.btns.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btns.TabIndex = 30;
            this.btns.Tag = "A";
            this.btns.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btns.ToolTipText = null;
            this.btns.Transparent = false;
            this.btns.XtraInfo = null;
            this.btns.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnd
            // 
            this.btnd.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnd.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnd.BorderWidth = 4;
            this.btnd.Caption = "d";
            this.btnd.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnd.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnd.GradientAngle = 45;
            this.btnd.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnd.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnd.Location = new System.Drawing.Point(207, 111);
            this.btnd.Name = "btnd";
            this.btnd.ParentPanel = null;
            this.btnd.Size = new System.Drawing.Size(48, 48);
            this.btnd.SmartClick = false;
            this.btnd.SmartClickInterval = 200;
            this.btnd.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnd.TabIndex = 31;
            this.btnd.Tag = "A";
            this.btnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnd.ToolTipText = null;
            this.btnd.Transparent = false;
            this.btnd.XtraInfo = null;
            this.btnd.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // vf
            // 
            this.vf.BorderColor = System.Drawing.Color.DarkBlue;
            this.vf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vf.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.vf.BorderWidth = 4;
            this.vf.Caption = "f";
            this.vf.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.vf.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.vf.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.vf.GradientAngle = 45;
            this.vf.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.vf.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.vf.Location = new System.Drawing.Point(261, 111);
            this.vf.Name = "vf";
            this.vf.ParentPanel = null;
            this.vf.Size = new System.Drawing.Size(48, 48);
            this.vf.SmartClick = false;
            this.vf.SmartClickInterval = 200;
            this.vf.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.vf.TabIndex = 32;
            this.vf.Tag = "A";
            this.vf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.vf.ToolTipText = null;
            this.vf.Transparent = false;
            this.vf.XtraInfo = null;
            this.vf.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btng
            // 
            this.btng.BorderColor = System.Drawing.Color.DarkBlue;
            this.btng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btng.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btng.BorderWidth = 4;
            this.btng.Caption = "g";
            this.btng.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btng.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btng.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btng.GradientAngle = 45;
            this.btng.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btng.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btng.Location = new System.Drawing.Point(315, 111);
            this.btng.Name = "btng";
            this.btng.ParentPanel = null;
            this.btng.Size = new System.Drawing.Size(48, 48);
            this.btng.SmartClick = false;
            this.btng.SmartClickInterval = 200;
            this.btng.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btng.TabIndex = 33;
            this.btng.Tag = "A";
            this.btng.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btng.ToolTipText = null;
            this.btng.Transparent = false;
            this.btng.XtraInfo = null;
            this.btng.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnh
            // 
            this.btnh.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnh.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnh.BorderWidth = 4;
            this.btnh.Caption = "h";
            this.btnh.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnh.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnh.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnh.GradientAngle = 45;
            this.btnh.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnh.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnh.Location = new System.Drawing.Point(369, 111);
            this.btnh.Name = "btnh";
            this.btnh.ParentPanel = null;
            this.btnh.Size = new System.Drawing.Size(48, 48);
            this.btnh.SmartClick = false;
            this.btnh.SmartClickInterval = 200;
            this.btnh.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnh.TabIndex = 34;
            this.btnh.Tag = "A";
            this.btnh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnh.ToolTipText = null;
            this.btnh.Transparent = false;
            this.btnh.XtraInfo = null;
            this.btnh.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnj
            // 
            this.btnj.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnj.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnj.BorderWidth = 4;
            this.btnj.Caption = "j";
            this.btnj.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnj.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnj.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnj.GradientAngle = 45;
            this.btnj.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnj.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnj.Location = new System.Drawing.Point(423, 111);
            this.btnj.Name = "btnj";
            this.btnj.ParentPanel = null;
            this.btnj.Size = new System.Drawing.Size(48, 48);
            this.btnj.SmartClick = false;
            this.btnj.SmartClickInterval = 200;
            this.btnj.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnj.TabIndex = 35;
            this.btnj.Tag = "A";
            this.btnj.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnj.ToolTipText = null;
            this.btnj.Transparent = false;
            this.btnj.XtraInfo = null;
            this.btnj.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnk
            // 
            this.btnk.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnk.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnk.BorderWidth = 4;
            this.btnk.Caption = "k";
            this.btnk.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnk.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnk.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnk.GradientAngle = 45;
            this.btnk.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnk.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnk.Location = new System.Drawing.Point(477, 111);
            this.btnk.Name = "btnk";
            this.btnk.ParentPanel = null;
            this.btnk.Size = new System.Drawing.Size(48, 48);
            this.btnk.SmartClick = false;
            this.btnk.SmartClickInterval = 200;
            this.btnk.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnk.TabIndex = 36;
            this.btnk.Tag = "A";
            this.btnk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnk.ToolTipText = null;
            this.btnk.Transparent = false;
            this.btnk.XtraInfo = null;
            this.btnk.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // l
            // 
            this.l.BorderColor = System.Drawing.Color.DarkBlue;
            this.l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.l.BorderWidth = 4;
            this.l.Caption = "l";
            this.l.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.l.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.l.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.l.GradientAngle = 45;
            this.l.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.l.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.l.Location = new System.Drawing.Point(531, 111);
            this.l.Name = "l";
            this.l.ParentPanel = null;
            this.l.Size = new System.Drawing.Size(48, 48);
            this.l.SmartClick = false;
            this.l.SmartClickInterval = 200;
            this.l.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.l.TabIndex = 37;
            this.l.Tag = "A";
            this.l.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.l.ToolTipText = null;
            this.l.Transparent = false;
            this.l.XtraInfo = null;
            this.l.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // ccButton37
            // 
            this.ccButton37.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton37.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton37.BorderWidth = 4;
            this.ccButton37.Caption = ";";
            this.ccButton37.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton37.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccButton37.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton37.GradientAngle = 45;
            this.ccButton37.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton37.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton37.Location = new System.Drawing.Point(585, 111);
            this.ccButton37.Name = "ccButton37";
            this.ccButton37.ParentPanel = null;
            this.ccButton37.Size = new System.Drawing.Size(48, 48);
            this.ccButton37.SmartClick = false;
            this.ccButton37.SmartClickInterval = 200;
            this.ccButton37.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton37.TabIndex = 38;
            this.ccButton37.Tag = "N";
            this.ccButton37.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton37.ToolTipText = null;
            this.ccButton37.Transparent = false;
            this.ccButton37.XtraInfo = ";|:";
            this.ccButton37.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // ccButton38
            // 
            this.ccButton38.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton38.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton38.BorderWidth = 4;
            this.ccButton38.Caption = "\'";
            this.ccButton38.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton38.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccButton38.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton38.GradientAngle = 45;
            this.ccButton38.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton38.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton38.Location = new System.Drawing.Point(639, 111);
            this.ccButton38.Name = "ccButton38";
            this.ccButton38.ParentPanel = null;
            this.ccButton38.Size = new System.Drawing.Size(48, 48);
            this.ccButton38.SmartClick = false;
            this.ccButton38.SmartClickInterval = 200;
            this.ccButton38.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton38.TabIndex = 39;
            this.ccButton38.Tag = "N";
            this.ccButton38.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton38.ToolTipText = null;
            this.ccButton38.Transparent = false;
            this.ccButton38.XtraInfo = "\'|\"";
            this.ccButton38.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnEnter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnEnter.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnEnter.BorderWidth = 4;
            this.btnEnter.Caption = "Enter";
            this.btnEnter.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnEnter.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnEnter.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnEnter.GradientAngle = 45;
            this.btnEnter.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnEnter.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnEnter.Location = new System.Drawing.Point(693, 111);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.ParentPanel = null;
            this.btnEnter.Size = new System.Drawing.Size(102, 48);
            this.btnEnter.SmartClick = false;
            this.btnEnter.SmartClickInterval = 200;
            this.btnEnter.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnEnter.TabIndex = 40;
            this.btnEnter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnEnter.ToolTipText = null;
            this.btnEnter.Transparent = false;
            this.btnEnter.XtraInfo = null;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnLshift
            // 
            this.btnLshift.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnLshift.BorderWidth = 4;
            this.btnLshift.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnLshift.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnLshift.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnLshift.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnLshift.Location = new System.Drawing.Point(3, 165);
            this.btnLshift.Name = "btnLshift";
            this.btnLshift.Size = new System.Drawing.Size(115, 48);
            this.btnLshift.TabIndex = 41;
            this.btnLshift.Text = "Shift";
            this.btnLshift.Theme = null;
            this.btnLshift.Click += new System.EventHandler(this.btnLshift_Click);
            // 
            // btnz
            // 
            this.btnz.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnz.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnz.BorderWidth = 4;
            this.btnz.Caption = "z";
            this.btnz.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnz.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnz.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnz.GradientAngle = 45;
            this.btnz.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnz.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnz.Location = new System.Drawing.Point(124, 165);
            this.btnz.Name = "btnz";
            this.btnz.ParentPanel = null;
            this.btnz.Size = new System.Drawing.Size(48, 48);
            this.btnz.SmartClick = false;
            this.btnz.SmartClickInterval = 200;
            this.btnz.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnz.TabIndex = 42;
            this.btnz.Tag = "A";
            this.btnz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnz.ToolTipText = null;
            this.btnz.Transparent = false;
            this.btnz.XtraInfo = null;
            this.btnz.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnx
            // 
            this.btnx.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnx.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnx.BorderWidth = 4;
            this.btnx.Caption = "x";
            this.btnx.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnx.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnx.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnx.GradientAngle = 45;
            this.btnx.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnx.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnx.Location = new System.Drawing.Point(178, 165);
            this.btnx.Name = "btnx";
            this.btnx.ParentPanel = null;
            this.btnx.Size = new System.Drawing.Size(48, 48);
            this.btnx.SmartClick = false;
            this.btnx.SmartClickInterval = 200;
            this.btnx.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnx.TabIndex = 43;
            this.btnx.Tag = "A";
            this.btnx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnx.ToolTipText = null;
            this.btnx.Transparent = false;
            this.btnx.XtraInfo = null;
            this.btnx.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnc
            // 
            this.btnc.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnc.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnc.BorderWidth = 4;
            this.btnc.Caption = "c";
            this.btnc.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnc.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnc.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnc.GradientAngle = 45;
            this.btnc.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnc.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnc.Location = new System.Drawing.Point(232, 165);
            this.btnc.Name = "btnc";
            this.btnc.ParentPanel = null;
            this.btnc.Size = new System.Drawing.Size(48, 48);
            this.btnc.SmartClick = false;
            this.btnc.SmartClickInterval = 200;
            this.btnc.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnc.TabIndex = 44;
            this.btnc.Tag = "A";
            this.btnc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnc.ToolTipText = null;
            this.btnc.Transparent = false;
            this.btnc.XtraInfo = null;
            this.btnc.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnv
            // 
            this.btnv.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnv.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnv.BorderWidth = 4;
            this.btnv.Caption = "v";
            this.btnv.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnv.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnv.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnv.GradientAngle = 45;
            this.btnv.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnv.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnv.Location = new System.Drawing.Point(286, 165);
            this.btnv.Name = "btnv";
            this.btnv.ParentPanel = null;
            this.btnv.Size = new System.Drawing.Size(48, 48);
            this.btnv.SmartClick = false;
            this.btnv.SmartClickInterval = 200;
            this.btnv.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnv.TabIndex = 45;
            this.btnv.Tag = "A";
            this.btnv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnv.ToolTipText = null;
            this.btnv.Transparent = false;
            this.btnv.XtraInfo = null;
            this.btnv.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnb
            // 
            this.btnb.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnb.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnb.BorderWidth = 4;
            this.btnb.Caption = "b";
            this.btnb.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnb.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnb.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnb.GradientAngle = 45;
            this.btnb.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnb.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnb.Location = new System.Drawing.Point(340, 165);
            this.btnb.Name = "btnb";
            this.btnb.ParentPanel = null;
            this.btnb.Size = new System.Drawing.Size(48, 48);
            this.btnb.SmartClick = false;
            this.btnb.SmartClickInterval = 200;
            this.btnb.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnb.TabIndex = 46;
            this.btnb.Tag = "A";
            this.btnb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnb.ToolTipText = null;
            this.btnb.Transparent = false;
            this.btnb.XtraInfo = null;
            this.btnb.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnn
            // 
            this.btnn.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnn.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnn.BorderWidth = 4;
            this.btnn.Caption = "n";
            this.btnn.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnn.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnn.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnn.GradientAngle = 45;
            this.btnn.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnn.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnn.Location = new System.Drawing.Point(394, 165);
            this.btnn.Name = "btnn";
            this.btnn.ParentPanel = null;
            this.btnn.Size = new System.Drawing.Size(48, 48);
            this.btnn.SmartClick = false;
            this.btnn.SmartClickInterval = 200;
            this.btnn.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnn.TabIndex = 47;
            this.btnn.Tag = "A";
            this.btnn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnn.ToolTipText = null;
            this.btnn.Transparent = false;
            this.btnn.XtraInfo = null;
            this.btnn.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnm
            // 
            this.btnm.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnm.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnm.BorderWidth = 4;
            this.btnm.Caption = "m";
            this.btnm.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnm.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnm.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnm.GradientAngle = 45;
            this.btnm.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnm.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnm.Location = new System.Drawing.Point(448, 165);
            this.btnm.Name = "btnm";
            this.btnm.ParentPanel = null;
            this.btnm.Size = new System.Drawing.Size(48, 48);
            this.btnm.SmartClick = false;
            this.btnm.SmartClickInterval = 200;
            this.btnm.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnm.TabIndex = 48;
            this.btnm.Tag = "A";
            this.btnm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnm.ToolTipText = null;
            this.btnm.Transparent = false;
            this.btnm.XtraInfo = null;
            this.btnm.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // ccButton48
            // 
            this.ccButton48.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton48.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton48.BorderWidth = 4;
            this.ccButton48.Caption = ",";
            this.ccButton48.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton48.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccButton48.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton48.GradientAngle = 45;
            this.ccButton48.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton48.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton48.Location = new System.Drawing.Point(502, 165);
            this.ccButton48.Name = "ccButton48";
            this.ccButton48.ParentPanel = null;
            this.ccButton48.Size = new System.Drawing.Size(48, 48);
            this.ccButton48.SmartClick = false;
            this.ccButton48.SmartClickInterval = 200;
            this.ccButton48.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton48.TabIndex = 49;
            this.ccButton48.Tag = "N";
            this.ccButton48.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton48.ToolTipText = null;
            this.ccButton48.Transparent = false;
            this.ccButton48.XtraInfo = ",|<";
            this.ccButton48.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // ccButton49
            // 
            this.ccButton49.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton49.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton49.BorderWidth = 4;
            this.ccButton49.Caption = ".";
            this.ccButton49.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton49.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccButton49.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton49.GradientAngle = 45;
            this.ccButton49.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton49.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton49.Location = new System.Drawing.Point(556, 165);
            this.ccButton49.Name = "ccButton49";
            this.ccButton49.ParentPanel = null;
            this.ccButton49.Size = new System.Drawing.Size(48, 48);
            this.ccButton49.SmartClick = false;
            this.ccButton49.SmartClickInterval = 200;
            this.ccButton49.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton49.TabIndex = 50;
            this.ccButton49.Tag = "N";
            this.ccButton49.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton49.ToolTipText = null;
            this.ccButton49.Transparent = false;
            this.ccButton49.XtraInfo = ".|>";
            this.ccButton49.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // ccButton50
            // 
            this.ccButton50.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton50.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton50.BorderWidth = 4;
            this.ccButton50.Caption = "/";
            this.ccButton50.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton50.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccButton50.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton50.GradientAngle = 45;
            this.ccButton50.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton50.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton50.Location = new System.Drawing.Point(610, 165);
            this.ccButton50.Name = "ccButton50";
            this.ccButton50.ParentPanel = null;
            this.ccButton50.Size = new System.Drawing.Size(48, 48);
            this.ccButton50.SmartClick = false;
            this.ccButton50.SmartClickInterval = 200;
            this.ccButton50.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton50.TabIndex = 51;
            this.ccButton50.Tag = "N";
            this.ccButton50.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton50.ToolTipText = null;
            this.ccButton50.Transparent = false;
            this.ccButton50.XtraInfo = "/|?";
            this.ccButton50.Click += new System.EventHandler(this.AlphaNumeric_Click);
            // 
            // btnRShift
            // 
            this.btnRShift.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnRShift.BorderWidth = 4;
            this.btnRShift.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnRShift.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnRShift.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnRShift.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnRShift.Location = new System.Drawing.Point(664, 165);
            this.btnRShift.Name = "btnRShift";
            this.btnRShift.Size = new System.Drawing.Size(131, 48);
            this.btnRShift.TabIndex = 55;
            this.btnRShift.Text = "Shift";
            this.btnRShift.Theme = null;
            this.btnRShift.Click += new System.EventHandler(this.btnRShift_Click);
            // 
            // btnSpace
            // 
            this.btnSpace.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnSpace.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnSpace.BorderWidth = 4;
            this.btnSpace.Caption = "Space";
            this.btnSpace.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnSpace.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnSpace.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnSpace.GradientAngle = 45;
            this.btnSpace.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnSpace.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnSpace.Location = new System.Drawing.Point(3, 219);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.ParentPanel = null;
            this.btnSpace.Size = new System.Drawing.Size(601, 42);
            this.btnSpace.SmartClick = false;
            this.btnSpace.SmartClickInterval = 200;
            this.btnSpace.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnSpace.TabIndex = 53;
            this.btnSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSpace.ToolTipText = null;
            this.btnSpace.Transparent = false;
            this.btnSpace.XtraInfo = null;
            this.btnSpace.Click += new System.EventHandler(this.btnSpace_Click);
            // 
            // btnClear
            // 
            this.btnClear.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnClear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnClear.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnClear.BorderWidth = 4;
            this.btnClear.Caption = "Clear";
            this.btnClear.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnClear.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnClear.GradientAngle = 0;
            this.btnClear.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnClear.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnClear.Location = new System.Drawing.Point(610, 219);
            this.btnClear.Name = "btnClear";
            this.btnClear.ParentPanel = null;
            this.btnClear.Size = new System.Drawing.Size(76, 42);
            this.btnClear.SmartClick = false;
            this.btnClear.SmartClickInterval = 200;
            this.btnClear.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnClear.TabIndex = 56;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClear.ToolTipText = null;
            this.btnClear.Transparent = false;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.XtraInfo = null;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnExit
            // 
            this.btnExit.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnExit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnExit.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnExit.BorderWidth = 4;
            this.btnExit.Caption = "Hide";
            this.btnExit.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnExit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnExit.GradientAngle = 45;
            this.btnExit.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnExit.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnExit.Location = new System.Drawing.Point(692, 219);
            this.btnExit.Name = "btnExit";
            this.btnExit.ParentPanel = null;
            this.btnExit.Size = new System.Drawing.Size(103, 42);
            this.btnExit.SmartClick = false;
            this.btnExit.SmartClickInterval = 200;
            this.btnExit.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnExit.TabIndex = 57;
            this.btnExit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnExit.ToolTipText = null;
            this.btnExit.Transparent = false;
            this.btnExit.XtraInfo = null;
            // 
            // KeyboardDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(805, 269);
            this.Controls.Add(this.PnlOuter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KeyboardDialog";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "On-Screen Keyboard";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ccKeyBoard_Paint);
            this.Leave += new System.EventHandler(this.ccKeyBoard_Leave);
            this.PnlOuter.ResumeLayout(false);
            this.PnlPad.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PnlOuter;
        private System.Windows.Forms.FlowLayoutPanel PnlPad;
        private Garrorio.Studio.UI.Widgets.ccButton btnEsc;
        private Garrorio.Studio.UI.Widgets.ccButton btn1;
        private Garrorio.Studio.UI.Widgets.ccButton btn2;
        private Garrorio.Studio.UI.Widgets.ccButton btn3;
        private Garrorio.Studio.UI.Widgets.ccButton btn4;
        private Garrorio.Studio.UI.Widgets.ccButton btn5;
        private Garrorio.Studio.UI.Widgets.ccButton btn6;
        private Garrorio.Studio.UI.Widgets.ccButton btn7;
        private Garrorio.Studio.UI.Widgets.ccButton btn8;
        private Garrorio.Studio.UI.Widgets.ccButton btn9;
        private Garrorio.Studio.UI.Widgets.ccButton btn10;
        private Garrorio.Studio.UI.Widgets.ccButton btnmin;
        private Garrorio.Studio.UI.Widgets.ccButton btnequal;
        private Garrorio.Studio.UI.Widgets.ccButton btnBack;
        private Garrorio.Studio.UI.Widgets.ccButton btnTab;
        private Garrorio.Studio.UI.Widgets.ccButton btnq;
        private Garrorio.Studio.UI.Widgets.ccButton btnw;
        private Garrorio.Studio.UI.Widgets.ccButton btne;
        private Garrorio.Studio.UI.Widgets.ccButton btnr;
        private Garrorio.Studio.UI.Widgets.ccButton btnt;
        private Garrorio.Studio.UI.Widgets.ccButton btny;
        private Garrorio.Studio.UI.Widgets.ccButton btnu;
        private Garrorio.Studio.UI.Widgets.ccButton btni;
        private Garrorio.Studio.UI.Widgets.ccButton btno;
        private Garrorio.Studio.UI.Widgets.ccButton btnp;
        private Garrorio.Studio.UI.Widgets.ccButton ccButton24;
        private Garrorio.Studio.UI.Widgets.ccButton ccButton25;
        private Garrorio.Studio.UI.Widgets.ccButton ccButton26;
        private Garrorio.Studio.UI.Widgets.ccCheckButton btnCaps;
        private Garrorio.Studio.UI.Widgets.ccButton btna;
        private Garrorio.Studio.UI.Widgets.ccButton btns;
        private Garrorio.Studio.UI.Widgets.ccButton btnd;
        private Garrorio.Studio.UI.Widgets.ccButton vf;
        private Garrorio.Studio.UI.Widgets.ccButton btng;
        private Garrorio.Studio.UI.Widgets.ccButton btnh;
        private Garrorio.Studio.UI.Widgets.ccButton btnj;
        private Garrorio.Studio.UI.Widgets.ccButton btnk;
        private Garrorio.Studio.UI.Widgets.ccButton l;
        private Garrorio.Studio.UI.Widgets.ccButton ccButton37;
        private Garrorio.Studio.UI.Widgets.ccButton ccButton38;
        private Garrorio.Studio.UI.Widgets.ccButton btnEnter;
        private Garrorio.Studio.UI.Widgets.ccCheckButton btnLshift;
        private Garrorio.Studio.UI.Widgets.ccButton btnz;
        private Garrorio.Studio.UI.Widgets.ccButton btnx;
        private Garrorio.Studio.UI.Widgets.ccButton btnc;
        private Garrorio.Studio.UI.Widgets.ccButton btnv;
        private Garrorio.Studio.UI.Widgets.ccButton btnb;
        private Garrorio.Studio.UI.Widgets.ccButton btnn;
        private Garrorio.Studio.UI.Widgets.ccButton btnm;
        private Garrorio.Studio.UI.Widgets.ccButton ccButton48;
        private Garrorio.Studio.UI.Widgets.ccButton ccButton49;
        private Garrorio.Studio.UI.Widgets.ccButton ccButton50;
        private Garrorio.Studio.UI.Widgets.ccButton btnSpace;
        private Garrorio.Studio.UI.Widgets.ccCheckButton btnRShift;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Garrorio.Studio.UI.Widgets.ccButton btnClear;
        private Garrorio.Studio.UI.Widgets.ccButton btnExit;

        private bool _VisibleToUser;
        public bool VisibleToUser
        {
            get { return _VisibleToUser; }
            set { _VisibleToUser = value; }
        }

        private Garrorio.Studio.UI.Widgets.ccTextBox txtMain;
        public Garrorio.Studio.UI.Widgets.ccTextBox EditBox
        {
            get { return txtMain; }
            set { txtMain = value; }
        }


    }
}
