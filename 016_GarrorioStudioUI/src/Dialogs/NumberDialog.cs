/*
 * Presents a touch keypad that builds a value in txtValue from button clicks, validates it and
 * hands it back. Execute stores the prompt, input and type, and InternalExecute fills, themes,
 * positions and limits the form before showing it. Without assist mode the form is modal, and
 * Execute returns Result and OutputValue once Done or Cancel closes it. ExecuteAssist shows the
 * form modeless and copies every edit into an external ccTextBox. Cancel writes that box's earlier
 * text back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Dialogs
{
	public class NumberDialog : System.Windows.Forms.Form
	{
		CommonValidator validator = new CommonValidator();

		/// <summary>
		/// Done sets this to true and Cancel sets it to false. Execute returns it.
		/// </summary>
		bool Result;
		string Prompt;
		string InputValue;
		string OutputValue;
		InputType InputType;

		private Control caller;
		/// <summary>
		/// ExecuteAssist sets this to true. It switches showing, mirroring, cancel and deactivation
		/// to the modeless behaviour.
		/// </summary>
		bool assisting = false;
		ccTextBox textbox;
		/// <summary>
		/// Snapshot of the external box's text, taken before showing, so Cancel can restore it.
		/// </summary>
		string OldText;

		private bool password = false;

		private string helpText;
        private ContextMenuStrip contextMenuStrip1;
        private ccTitlePanel TitlePanel;
        private ToolStripMenuItem mnuCopy;
        private ccGradientPanel ccGradientPanel1;
        protected ccImageButton btnDone;
        protected ccImageButton btnCancel;
        private TableLayoutPanel tableLayoutPanel1;
        private ccButton btn1;
        private ccButton ccButton1;
        private ccButton ccButton2;
        private ccButton ccButton3;
        private ccButton ccButton4;
        private ccButton btnMinus;
        private ccButton btnDot;
        private ccButton ccButton7;
        private ccButton ccButton8;
        private ccButton ccButton9;
        private ccButton ccButton10;
        private ccButton ccButton11;
        private ccButton btnClose;
        private ccGradientPanel ccGradientPanel2;
        private ccTextBox txtValue;
        private ccButton btnClear;
        private ccButton btnBackspace;

        private System.ComponentModel.IContainer components = null;

        public NumberDialog()
		{
			InitializeComponent();
		}

		public NumberDialog(Control caller)
		{
			InitializeComponent();
			this.caller = caller;
		}

		public Control Caller
		{
			get { return caller; }
			set { caller = value; }
		}

		/// <summary>
		/// In assist mode Show returns at once, so the Result and OutputValue returned here are the
		/// values held before the user acts.
		/// </summary>
		public bool Execute(string Prompt, InputType type,
			   string InputValue, out string OutputValue)
		{
			this.Prompt = Prompt;
			this.InputValue = InputValue;
			this.InputType = type;
			this.txtValue.InputType = type;
			InternalExecute();
			OutputValue = this.OutputValue;
			return Result;
		}



        /// <summary>
        /// The caller is set to the external box so AdjustLocation places the keypad directly under
        /// it.
        /// </summary>
        public void ExecuteAssist(ccTextBox textbox)
		{
			this.textbox = textbox;
			assisting = true;
			textbox.TextChanged += new EventHandler(OnTextChanged);
			caller = textbox;
			string output;
			Execute("Enter Input", textbox.InputType, textbox.Text, out output);
		}

		void OnTextChanged(object sender, EventArgs e)
		{
			textbox.Text = ((TextBox)sender).Text;
		}


		private void InternalExecute()
		{
			FormInit();
			ApplyTheme();
			AdjustLocation();
			SetMaxLength();
			// SaveOldValue must run before Show, because txtValue_TextChanged starts overwriting
			// the external box as soon as the user edits.
			if(assisting)
			{
				SaveOldValue();
                this.Show(); //Dont set parent
			}
			else
				this.ShowDialog();
		}

		void SaveOldValue()
		{
			try
			{
				OldText = textbox.Text;
			}
			catch
			{ }
		}

		private void SetMaxLength()
		{
			// Time parts are capped at two characters. Other types keep the designer limit of 12.
			if (InputType == InputType.Hour 	|| 
				InputType == InputType.Minute 	|| 
				InputType == InputType.Second)
			{
				txtValue.MaxLength = 2;
			}
		}

		private void AdjustLocation()
		{
			// PointToScreen of (0,0) gives the caller's top-left corner on screen, and adding
			// Height moves below it. Example: a corner at (100,200) with a height of 30 places the
			// form at (100,230).
			if (caller != null)
			{
				this.StartPosition = FormStartPosition.Manual;
				Point p =new Point(0,0);
				p.X = caller.PointToScreen(p).X;
				p.Y = caller.PointToScreen(p).Y + caller.Height;
				this.Location = p;
			}
		}

		public bool IsPassword
		{
			get { return password;}
			set 
			{
				password = value;
				if (value)
					txtValue.PasswordChar = '*';
				else
					txtValue.PasswordChar = '\0';
			}
		}

		private void FormInit()
		{
			TitlePanel.Caption = Prompt;
			//< Update Text >
			txtValue.Text = InputValue;
			txtValue.InputType = InputType;
			// Selecting all means the first keypad press replaces the whole initial value, because
			// the buttons write to SelectedText.
			txtValue.SelectAll();

			btnDot.Enabled = InputType == InputType.Double; 
		}

		private void ApplyTheme()
		{
			UIUtils.GetInteractBackInterface().ApplyTheme(this, 
				FormType.Dialog);
		}

		private void CloseForm()
		{
			this.Close();
		}

		private void NumberDialog_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Cancel();
			else if (e.KeyCode == Keys.Return)
				Done();
		}

		private void btnDone_Click(object sender, EventArgs e)
		{
			Done();
		}

		private void Done()
		{
			// If the input is invalid, the form stays open and Result is unchanged.
			if (InputsValid())
			{
                Result = true;
				if (InputType == InputType.Double)
				{
					// Double input is rounded to two decimals, so 3.14159 becomes "3.14".
					double value = Math.Round(txtValue.GetDoubleValue(), 2);
					OutputValue = value.ToString();
				}
				else
				{
					OutputValue = txtValue.Text;
				}
				CloseForm();
			}
		}

		private bool InputsValid()
		{
			return 
				(validator.CheckTextBoxes(this)	&&	IsInputTypeChecksValid());
		}

		private bool IsInputTypeChecksValid()
		{
			return txtValue.IsInputTypeChecksValid();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Cancel();
		}

		private void Cancel()
		{
			// The restore happens before closing so the external box ends with its pre-dialog
			// text.
			RestorePreviuosValue();
			Result = false;
			CloseForm();
		}

		private void RestorePreviuosValue()
		{
			if (assisting)
			{
				textbox.Text = OldText;
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Cancel();
		}

		private void ccButton_Click(object sender, EventArgs e)
		{
			// The caption replaces any selection, or is inserted at the caret.
			if (sender is ccButton && NotMaxLength())
				txtValue.SelectedText = ((ccButton)sender).Caption;
		}

		private bool NotMaxLength()
		{
			// Counts the length the text would have after the selection is replaced. Example:
			// MaxLength 2 with "12" and "2" selected gives 2-1=1<2, so the press is allowed.
			return  (txtValue.Text.Length - txtValue.SelectedText.Length
				< txtValue.MaxLength);
		}

		private void btnDot_Click(object sender, EventArgs e)
		{
			if (NotMaxLength() && (!txtValue.Text.Contains(".")))
				txtValue.SelectedText = ".";
		}

		/// <summary>
		/// The designer sets btnMinus.Enabled to false, and nothing here enables it.
		/// </summary>
		private void btnMinus_Click(object sender, EventArgs e)
		{
			if (NotMaxLength()  && (!txtValue.Text.Contains("-")))
				txtValue.SelectedText = "-" + txtValue.Text; ;
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			txtValue.Text = string.Empty;
		}

		private void btnBackspace_Click(object sender, EventArgs e)
		{
			// A selection is deleted first. Otherwise the last character is dropped and the caret
			// moves to the end.
			if (txtValue.SelectedText.Length > 0)
				txtValue.SelectedText = string.Empty;
			else if (txtValue.Text.Length > 0)
			{
				txtValue.Text 
					= txtValue.Text.Substring(0, txtValue.Text.Length - 1); 
				txtValue.SelectionStart = txtValue.Text.Length;
			}
		}

		private void NumberDialog_Activated(object sender, EventArgs e)
		{
			// Focusing on activation sends physical key presses into txtValue.
			if (txtValue.CanFocus) 
				txtValue.Focus();
		}

		public string HelpText
		{
			get { return helpText;}
			set { helpText = value; }
		}

		private void txtValue_TextChanged(object sender, EventArgs e)
		{
			// Mirrors each keypad edit into the external box while assisting.
			if (assisting && textbox != null)
				textbox.Text = txtValue.Text;
		}

		private void NumberDialog_Deactivate(object sender, EventArgs e)
		{
			// In assist mode, losing focus hides the form instead of closing it.
			if (assisting)
				this.Hide();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn1 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton1 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton2 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton3 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton4 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnMinus = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnDot = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton7 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton8 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton9 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton10 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccButton11 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.btnDone = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnCancel = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.btnBackspace = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnClear = new Garrorio.Studio.UI.Widgets.ccButton();
            this.txtValue = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.TitlePanel = new Garrorio.Studio.UI.Widgets.ccTitlePanel();
            this.btnClose = new Garrorio.Studio.UI.Widgets.ccButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.ccGradientPanel1.SuspendLayout();
            this.ccGradientPanel2.SuspendLayout();
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(110, 22);
            this.mnuCopy.Text = "&Copy";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Controls.Add(this.btn1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ccButton1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ccButton2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ccButton3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ccButton4, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnMinus, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnDot, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ccButton7, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ccButton8, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ccButton9, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ccButton10, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ccButton11, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 73);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(202, 233);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // btn1
            // 
            this.btn1.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btn1.BorderWidth = 4;
            this.btn1.Caption = "1";
            this.btn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn1.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btn1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn1.GradientAngle = 45;
            this.btn1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btn1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btn1.Location = new System.Drawing.Point(3, 3);
            this.btn1.Name = "btn1";
            this.btn1.ParentPanel = null;
            this.btn1.Size = new System.Drawing.Size(61, 52);
            this.btn1.SmartClick = false;
            this.btn1.SmartClickInterval = 200;
            this.btn1.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btn1.TabIndex = 3;
            this.btn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btn1.ToolTipText = null;
            this.btn1.Transparent = false;
            this.btn1.XtraInfo = null;
            this.btn1.Click += new System.EventHandler(this.ccButton_Click);
            // 
            // ccButton1
            // 
            this.ccButton1.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton1.BorderWidth = 4;
            this.ccButton1.Caption = "2";
            this.ccButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccButton1.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccButton1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton1.GradientAngle = 45;
            this.ccButton1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton1.Location = new System.Drawing.Point(70, 3);
            this.ccButton1.Name = "ccButton1";
            this.ccButton1.ParentPanel = null;
            this.ccButton1.Size = new System.Drawing.Size(61, 52);
            this.ccButton1.SmartClick = false;
            this.ccButton1.SmartClickInterval = 200;
            this.ccButton1.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton1.TabIndex = 3;
            this.ccButton1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton1.ToolTipText = null;
            this.ccButton1.Transparent = false;
            this.ccButton1.XtraInfo = null;
            this.ccButton1.Click += new System.EventHandler(this.ccButton_Click);
            // 
            // ccButton2
            // 
            this.ccButton2.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton2.BorderWidth = 4;
            this.ccButton2.Caption = "3";
            this.ccButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccButton2.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccButton2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton2.GradientAngle = 45;
            this.ccButton2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton2.Location = new System.Drawing.Point(137, 3);
            this.ccButton2.Name = "ccButton2";
            this.ccButton2.ParentPanel = null;
            this.ccButton2.Size = new System.Drawing.Size(62, 52);
            this.ccButton2.SmartClick = false;
            this.ccButton2.SmartClickInterval = 200;
            this.ccButton2.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton2.TabIndex = 3;
            this.ccButton2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton2.ToolTipText = null;
            this.ccButton2.Transparent = false;
            this.ccButton2.XtraInfo = null;
            this.ccButton2.Click += new System.EventHandler(this.ccButton_Click);
            // 
            // ccButton3
            // 
            this.ccButton3.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton3.BorderWidth = 4;
            this.ccButton3.Caption = "6";
            this.ccButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccButton3.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccButton3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton3.GradientAngle = 45;
            this.ccButton3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton3.Location = new System.Drawing.Point(137, 61);
            this.ccButton3.Name = "ccButton3";
            this.ccButton3.ParentPanel = null;
            this.ccButton3.Size = new System.Drawing.Size(62, 52);
            this.ccButton3.SmartClick = false;
            this.ccButton3.SmartClickInterval = 200;
            this.ccButton3.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton3.TabIndex = 3;
            this.ccButton3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton3.ToolTipText = null;
            this.ccButton3.Transparent = false;
            this.ccButton3.XtraInfo = null;
            this.ccButton3.Click += new System.EventHandler(this.ccButton_Click);
            // 
            // ccButton4
            // 
            this.ccButton4.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton4.BorderWidth = 4;
            this.ccButton4.Caption = "9";
            this.ccButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccButton4.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton4.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccButton4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton4.GradientAngle = 45;
            this.ccButton4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton4.Location = new System.Drawing.Point(137, 119);
            this.ccButton4.Name = "ccButton4";
            this.ccButton4.ParentPanel = null;
            this.ccButton4.Size = new System.Drawing.Size(62, 52);
            this.ccButton4.SmartClick = false;
            this.ccButton4.SmartClickInterval = 200;
            this.ccButton4.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton4.TabIndex = 3;
            this.ccButton4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton4.ToolTipText = null;
            this.ccButton4.Transparent = false;
            this.ccButton4.XtraInfo = null;
            this.ccButton4.Click += new System.EventHandler(this.ccButton_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnMinus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnMinus.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnMinus.BorderWidth = 4;
            this.btnMinus.Caption = "-";
            this.btnMinus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMinus.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnMinus.Enabled = false;
            this.btnMinus.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMinus.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnMinus.GradientAngle = 45;
            this.btnMinus.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnMinus.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnMinus.Location = new System.Drawing.Point(137, 177);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.ParentPanel = null;
            this.btnMinus.Size = new System.Drawing.Size(62, 53);
            this.btnMinus.SmartClick = false;
            this.btnMinus.SmartClickInterval = 200;
            this.btnMinus.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnMinus.TabIndex = 3;
            this.btnMinus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnMinus.ToolTipText = null;
            this.btnMinus.Transparent = false;
            this.btnMinus.XtraInfo = null;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnDot
            // 
            this.btnDot.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDot.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnDot.BorderWidth = 4;
            this.btnDot.Caption = ".";
            this.btnDot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDot.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnDot.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDot.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnDot.GradientAngle = 45;
            this.btnDot.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnDot.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnDot.Location = new System.Drawing.Point(70, 177);
            this.btnDot.Name = "btnDot";
            this.btnDot.ParentPanel = null;
            this.btnDot.Size = new System.Drawing.Size(61, 53);
            this.btnDot.SmartClick = false;
            this.btnDot.SmartClickInterval = 200;
            this.btnDot.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnDot.TabIndex = 3;
            this.btnDot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDot.ToolTipText = null;
            this.btnDot.Transparent = false;
            this.btnDot.XtraInfo = null;
            this.btnDot.Click += new System.EventHandler(this.btnDot_Click);
            // 
            // ccButton7
            // 
            this.ccButton7.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton7.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton7.BorderWidth = 4;
            this.ccButton7.Caption = "5";
            this.ccButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccButton7.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton7.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccButton7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton7.GradientAngle = 45;
            this.ccButton7.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton7.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton7.Location = new System.Drawing.Point(70, 61);
            this.ccButton7.Name = "ccButton7";
            this.ccButton7.ParentPanel = null;
            this.ccButton7.Size = new System.Drawing.Size(61, 52);
            this.ccButton7.SmartClick = false;
            this.ccButton7.SmartClickInterval = 200;
            this.ccButton7.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton7.TabIndex = 3;
            this.ccButton7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton7.ToolTipText = null;
            this.ccButton7.Transparent = false;
            this.ccButton7.XtraInfo = null;
            this.ccButton7.Click += new System.EventHandler(this.ccButton_Click);
            // 
            // ccButton8
            // 
            this.ccButton8.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton8.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton8.BorderWidth = 4;
            this.ccButton8.Caption = "8";
            this.ccButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccButton8.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton8.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccButton8.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton8.GradientAngle = 45;
            this.ccButton8.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton8.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton8.Location = new System.Drawing.Point(70, 119);
            this.ccButton8.Name = "ccButton8";
            this.ccButton8.ParentPanel = null;
            this.ccButton8.Size = new System.Drawing.Size(61, 52);
            this.ccButton8.SmartClick = false;
            this.ccButton8.SmartClickInterval = 200;
            this.ccButton8.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton8.TabIndex = 3;
            this.ccButton8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton8.ToolTipText = null;
            this.ccButton8.Transparent = false;
            this.ccButton8.XtraInfo = null;
            this.ccButton8.Click += new System.EventHandler(this.ccButton_Click);
            // 
            // ccButton9
            // 
            this.ccButton9.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton9.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton9.BorderWidth = 4;
            this.ccButton9.Caption = "4";
            this.ccButton9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccButton9.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton9.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccButton9.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton9.GradientAngle = 45;
            this.ccButton9.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton9.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton9.Location = new System.Drawing.Point(3, 61);
            this.ccButton9.Name = "ccButton9";
            this.ccButton9.ParentPanel = null;
            this.ccButton9.Size = new System.Drawing.Size(61, 52);
            this.ccButton9.SmartClick = false;
            this.ccButton9.SmartClickInterval = 200;
            this.ccButton9.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton9.TabIndex = 3;
            this.ccButton9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton9.ToolTipText = null;
            this.ccButton9.Transparent = false;
            this.ccButton9.XtraInfo = null;
            this.ccButton9.Click += new System.EventHandler(this.ccButton_Click);
            // 
            // ccButton10
            // 
            this.ccButton10.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton10.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton10.BorderWidth = 4;
            this.ccButton10.Caption = "7";
            this.ccButton10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccButton10.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton10.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccButton10.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton10.GradientAngle = 45;
            this.ccButton10.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton10.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton10.Location = new System.Drawing.Point(3, 119);
            this.ccButton10.Name = "ccButton10";
            this.ccButton10.ParentPanel = null;
            this.ccButton10.Size = new System.Drawing.Size(61, 52);
            this.ccButton10.SmartClick = false;
            this.ccButton10.SmartClickInterval = 200;
            this.ccButton10.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton10.TabIndex = 3;
            this.ccButton10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton10.ToolTipText = null;
            this.ccButton10.Transparent = false;
            this.ccButton10.XtraInfo = null;
            this.ccButton10.Click += new System.EventHandler(this.ccButton_Click);
            // 
            // ccButton11
            // 
            this.ccButton11.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton11.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccButton11.BorderWidth = 4;
            this.ccButton11.Caption = "0";
            this.ccButton11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccButton11.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton11.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccButton11.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton11.GradientAngle = 45;
            this.ccButton11.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccButton11.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccButton11.Location = new System.Drawing.Point(3, 177);
            this.ccButton11.Name = "ccButton11";
            this.ccButton11.ParentPanel = null;
            this.ccButton11.Size = new System.Drawing.Size(61, 53);
            this.ccButton11.SmartClick = false;
            this.ccButton11.SmartClickInterval = 200;
            this.ccButton11.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton11.TabIndex = 3;
            this.ccButton11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton11.ToolTipText = null;
            this.ccButton11.Transparent = false;
            this.ccButton11.XtraInfo = null;
            this.ccButton11.Click += new System.EventHandler(this.ccButton_Click);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "";
            this.ccGradientPanel1.Controls.Add(this.btnDone);
            this.ccGradientPanel1.Controls.Add(this.btnCancel);
            this.ccGradientPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(204, 73);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(86, 233);
            this.ccGradientPanel1.TabIndex = 6;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // btnDone
            // 
            this.btnDone.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDone.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnDone.BorderWidth = 2;
            this.btnDone.Caption = "Done";
            this.btnDone.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnDone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDone.ForeColor = System.Drawing.Color.Black;
            this.btnDone.GradientAngle = 45;
            this.btnDone.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnDone.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnDone.Image = global::Garrorio.Studio.UI.Properties.Resources.Done;
            this.btnDone.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDone.ImageHeight = 64;
            this.btnDone.ImageOnly = false;
            this.btnDone.ImageWidth = 64;
            this.btnDone.Location = new System.Drawing.Point(3, 3);
            this.btnDone.MakeFirstPixelColorTransparent = true;
            this.btnDone.Name = "btnDone";
            this.btnDone.ParentPanel = null;
            this.btnDone.Size = new System.Drawing.Size(80, 114);
            this.btnDone.SmartClick = false;
            this.btnDone.SmartClickInterval = 200;
            this.btnDone.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnDone.StretchedDrawing = false;
            this.btnDone.TabIndex = 6;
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
            this.btnCancel.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.GradientAngle = 45;
            this.btnCancel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnCancel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnCancel.Image = global::Garrorio.Studio.UI.Properties.Resources.Cancel;
            this.btnCancel.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCancel.ImageHeight = 64;
            this.btnCancel.ImageOnly = false;
            this.btnCancel.ImageWidth = 64;
            this.btnCancel.Location = new System.Drawing.Point(3, 118);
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
            this.btnCancel.XtraInfo = null;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.AutoSize = true;
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "";
            this.ccGradientPanel2.Controls.Add(this.btnBackspace);
            this.ccGradientPanel2.Controls.Add(this.btnClear);
            this.ccGradientPanel2.Controls.Add(this.txtValue);
            this.ccGradientPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(2, 33);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(288, 40);
            this.ccGradientPanel2.TabIndex = 9;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // btnBackspace
            // 
            this.btnBackspace.BackColor = System.Drawing.Color.Navy;
            this.btnBackspace.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnBackspace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnBackspace.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnBackspace.BorderWidth = 4;
            this.btnBackspace.Caption = "Bs";
            this.btnBackspace.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBackspace.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnBackspace.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackspace.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnBackspace.GradientAngle = 45;
            this.btnBackspace.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnBackspace.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnBackspace.Location = new System.Drawing.Point(202, 0);
            this.btnBackspace.Name = "btnBackspace";
            this.btnBackspace.Padding = new System.Windows.Forms.Padding(2);
            this.btnBackspace.ParentPanel = null;
            this.btnBackspace.Size = new System.Drawing.Size(43, 40);
            this.btnBackspace.SmartClick = false;
            this.btnBackspace.SmartClickInterval = 200;
            this.btnBackspace.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnBackspace.TabIndex = 8;
            this.btnBackspace.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnBackspace.ToolTipText = null;
            this.btnBackspace.Transparent = false;
            this.btnBackspace.UseVisualStyleBackColor = false;
            this.btnBackspace.XtraInfo = null;
            this.btnBackspace.Click += new System.EventHandler(this.btnBackspace_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Navy;
            this.btnClear.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnClear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnClear.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnClear.BorderWidth = 4;
            this.btnClear.Caption = "C";
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnClear.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnClear.GradientAngle = 45;
            this.btnClear.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnClear.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnClear.Location = new System.Drawing.Point(245, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Padding = new System.Windows.Forms.Padding(2);
            this.btnClear.ParentPanel = null;
            this.btnClear.Size = new System.Drawing.Size(43, 40);
            this.btnClear.SmartClick = false;
            this.btnClear.SmartClickInterval = 200;
            this.btnClear.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnClear.TabIndex = 7;
            this.btnClear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClear.ToolTipText = null;
            this.btnClear.Transparent = false;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.XtraInfo = null;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtValue
            // 
            this.txtValue.BackColor = System.Drawing.Color.White;
            this.txtValue.BindingProperty = null;
            this.txtValue.DoubleValue = 123456789D;
            this.txtValue.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValue.HideSelection = false;
            this.txtValue.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtValue.IntegerValue = 123456789;
            this.txtValue.KeyboardAssistanceRequired = true;
            this.txtValue.LabelCaption = null;
            this.txtValue.Location = new System.Drawing.Point(0, 0);
            this.txtValue.MaxLength = 12;
            this.txtValue.Name = "txtValue";
            this.txtValue.ShowKeyBoard = false;
            this.txtValue.Size = new System.Drawing.Size(202, 37);
            this.txtValue.TabIndex = 6;
            this.txtValue.Text = "0123456789";
            this.txtValue.XtraInfo = null;
            this.txtValue.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // TitlePanel
            // 
            this.TitlePanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.TitlePanel.BorderWidth = 4;
            this.TitlePanel.Caption = "Enter the Value";
            this.TitlePanel.Controls.Add(this.btnClose);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitlePanel.ForeColor = System.Drawing.Color.White;
            this.TitlePanel.GradientAngle = 90;
            this.TitlePanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(69)))), ((int)(((byte)(115)))));
            this.TitlePanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(125)))), ((int)(((byte)(156)))));
            this.TitlePanel.Location = new System.Drawing.Point(2, 2);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(288, 31);
            this.TitlePanel.TabIndex = 0;
            this.TitlePanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TitlePanel.ToolTipText = null;
            this.TitlePanel.Transparent = false;
            this.TitlePanel.XtraInfo = null;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Navy;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnClose.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnClose.BorderWidth = 4;
            this.btnClose.Caption = "X";
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.GradientAngle = 45;
            this.btnClose.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnClose.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.Location = new System.Drawing.Point(255, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(2);
            this.btnClose.ParentPanel = null;
            this.btnClose.Size = new System.Drawing.Size(33, 31);
            this.btnClose.SmartClick = false;
            this.btnClose.SmartClickInterval = 200;
            this.btnClose.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnClose.TabIndex = 2;
            this.btnClose.TabStop = false;
            this.btnClose.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClose.ToolTipText = null;
            this.btnClose.Transparent = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.XtraInfo = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // NumberDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(292, 308);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ccGradientPanel1);
            this.Controls.Add(this.ccGradientPanel2);
            this.Controls.Add(this.TitlePanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "NumberDialog";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message Dialog";
            this.Deactivate += new System.EventHandler(this.NumberDialog_Deactivate);
            this.Activated += new System.EventHandler(this.NumberDialog_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumberDialog_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ccGradientPanel1.ResumeLayout(false);
            this.ccGradientPanel2.ResumeLayout(false);
            this.ccGradientPanel2.PerformLayout();
            this.TitlePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
