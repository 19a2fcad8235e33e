/*
 * A WinForms text box that can limit typed keys to an input kind, read its text back as a number,
 * check time-part ranges and open an on-screen entry helper on double-click. Assigning InputType
 * re-runs InputTypeChanged, which attaches the KeyDown filter and adjusts MaxLength.
 * TextBoxKeyDown then lets editing keys through and hands the rest to a per-kind key check,
 * suppressing and beeping on rejection. The numeric getters trim the text and fall back to zero,
 * and IsInputTypeChecksValid builds on GetIntegerValue to warn and refocus when an hour, minute or
 * second is out of range.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Dialogs;
using Draroria.Empire.Utility;
using System.Drawing.Drawing2D;

namespace Garrorio.Studio.UI.Widgets
{
    public class ccTextBox : TextBox
    {

        #region Private Members

        private bool _ShowKeyBoard = true;
        /// <summary>
        /// Defaults to true, so a double-click opens a helper unless this is turned off.
        /// </summary>
        private bool keyboardAssistance = true;
        /// <summary>
        /// Only assigning through the InputType property attaches the key filter; the field's
        /// initial default value leaves typing unfiltered.
        /// </summary>
        private InputType iType;
        private string xtraInfo;
        private string bindingProperty;
        /// <summary>
        /// The default theme's colours are not applied to the control until the Theme setter runs.
        /// </summary>
        private Theme theme = new DefaultWorkAreaTheme();

        protected KeyboardDialog keyboard;

        private string labelCaption;

        private System.ComponentModel.IContainer components = null;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Constructor

        public ccTextBox()
            : base()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
         {
            this.SuspendLayout();
            // 
            // ccTextBox
            // 
            
            this.ResumeLayout(false);

        }

        #endregion

        #region Properties

        public bool KeyboardAssistanceRequired
        {
            get
            {
                return keyboardAssistance;
            }
            set
            {
                keyboardAssistance = value;
            }

        }

        

        public bool ShowKeyBoard
        {
            get
            {
                return _ShowKeyBoard;
            }
            set
            {
                _ShowKeyBoard = value;
            }
        }
        

        /// <summary>
        /// Hidden from the designer and property grid, so no theme assignment is serialized into
        /// form designer code. A null value is ignored, keeping the previous theme and colours.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Theme Theme
        {
            get { return theme; }
            set
            {
                if (value == null) return;
                theme = value;
                this.BackColor = theme.BackColor1;
                this.ForeColor = theme.ForeColor;
            }
        }

        public string BindingProperty
        {
            get
            {
                return bindingProperty;
            }
            set
            {
                bindingProperty = value;
            }
        }

        public InputType InputType
        {
            get
            {
                return iType;
            }
            set
            {
                // The setter always re-runs InputTypeChanged, even when the same kind is assigned
                // again.
                iType = value;
                InputTypeChanged();
            }
        }

        public string XtraInfo
        {
            get
            {
                return xtraInfo;
            }
            set
            {
                xtraInfo = value;
            }
        }

        public string LabelCaption
        {
            get
            {
                return labelCaption;
            }
            set
            {
                labelCaption = value;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Detach first so that setting InputType again never leaves TextBoxKeyDown attached twice.
        /// Integer, Double, PhoneNumber and the time kinds get the key filter; the time kinds and
        /// any other kind keep the MaxLength they already had, unless it is General.
        /// </summary>
        private void InputTypeChanged()
        {
            KeyDown -=new System.Windows.Forms.KeyEventHandler(TextBoxKeyDown);

            if ( InputType == InputType.Integer )
            {
                // Example: setting Integer and then Hour leaves MaxLength at 8, with the handler
                // attached once.
                MaxLength = 8;

                KeyDown += new KeyEventHandler(TextBoxKeyDown);
            }
            else if ( InputType == InputType.Double )
            {
                MaxLength = 12;

                KeyDown += new KeyEventHandler(TextBoxKeyDown);
            }
            else if ( InputType == InputType.PhoneNumber )
            {
                MaxLength = 50;

                KeyDown += new KeyEventHandler(TextBoxKeyDown);
            }
            else if ( InputType == InputType.Hour
                    || InputType == InputType.Minute
                    || InputType == InputType.Second )
            {
                KeyDown += new KeyEventHandler(TextBoxKeyDown);
            }
            else if ( InputType == InputType.General )
            {
                MaxLength = 50;
            }
        }

        /// <summary>
        /// Runs on KeyDown and rejects a key with SuppressKeyPress, so no character reaches the
        /// text. Any Ctrl combination, such as Ctrl+V, passes without a check, as do navigation and
        /// editing keys.
        /// </summary>
        private void TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Editing Keys
            if( e.Control
                || e.KeyCode == Keys.Back
                || e.KeyCode == Keys.Return 
                || e.KeyCode == Keys.Tab 
                || e.KeyCode == Keys.Home 
                || e.KeyCode == Keys.End 
                || e.KeyCode == Keys.Delete 
                || e.KeyCode == Keys.CapsLock 
                || e.KeyCode == Keys.Left 
                || e.KeyCode == Keys.Right 
                || e.KeyCode == Keys.Up 
                || e.KeyCode == Keys.Down )
            {
                return;
            }


            if ( InputType == InputType.Integer 
                    || InputType == InputType.Hour 
                    || InputType == InputType.Minute 
                    || InputType == InputType.Second )
            {
                // Shift is rejected silently, without a beep, so Shift with a digit key (a symbol
                // on most layouts) never gets through for the integer and time kinds.
                if ( e.Shift )
                {
                    // Disable the Shift keys Key++++
                    e.SuppressKeyPress = true;
                }
                else if ( ! IsValidInteger( e ) )
                {
                    e.SuppressKeyPress = true;
                    UIUtils.Beep( );
                }

                return;
            }

            // Each key is judged alone, without looking at the existing text, so the check does
            // not count how many decimal points are already present.
            if ( InputType == InputType.Double )
            {
                if ( e.Shift )
                {
                    // Disable the Shift keys Key++++
                    e.SuppressKeyPress = true;
                }
                else if ( ! IsValidDouble( e ) )
                {
                    e.SuppressKeyPress = true;
                    UIUtils.Beep( );
                }

                return;
            }

            // Unlike the numeric kinds, Shift is not blocked here, so a Shift combination with an
            // accepted key goes through.
            if ( InputType == InputType.PhoneNumber )
            {
                if ( ! IsValidPhoneNumber( e ) )
                {
                    e.SuppressKeyPress = true;
                    UIUtils.Beep( );
                }

                return;
            }
        }

        /// <summary>
        /// Accepts digits from both the top row and the keypad, space, the keypad Add key and
        /// Oemplus.
        /// </summary>
        private bool IsValidPhoneNumber( KeyEventArgs e )
        {
            return  ( e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 )	// 0 - 9
                    || ( e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9 )	// NumPad 0 - 9
                    || e.KeyCode == Keys.Space 
                    || e.KeyCode == Keys.Add 
                    || e.KeyCode == Keys.Oemplus;   // +	
        }

        private bool IsValidDouble( KeyEventArgs e )
        {
            return  ( e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 ) 		// 0 - 9
                    || ( e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9 )	//NumPad 0 - 9
                    || e.KeyCode == Keys.Decimal 
                    || e.KeyCode == Keys.OemPeriod;	//	.
        }

        /// <summary>
        /// Only digit keys pass, so a minus sign cannot be typed and integer and time fields accept
        /// only non-negative entries from the keyboard.
        /// </summary>
        private bool IsValidInteger( KeyEventArgs e )
        {
            return ( e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 )		// 0 - 9
                    || ( e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9 );	//NumPad 0 - 9
        }

        private string GetNumericPadChars()
        {
            string sss = string.Empty;

            for ( int i = (int)Keys.NumPad0; i <= (int)Keys.NumPad9; i++ )
                sss += (char)i;

            return sss;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Empty or unparsable text yields 0 rather than an error. Example: " 42 " trims to "42"
        /// and returns 42, while "4.5" fails int.TryParse and returns 0.
        /// </summary>
        public int GetIntegerValue()
        {
            string s = Text.Trim();

            if ( s == string.Empty ) return 0;

            int ret = 0;

            if ( int.TryParse( s, out ret ) ) return ret;

            return 0;

        }

        /// <summary>
        /// Same trimming and zero fallback as GetIntegerValue, but the parsed float is returned
        /// without rounding.
        /// </summary>
        public float GetFloatValue()
        {
            string s = Text.Trim();

            if ( s == string.Empty ) return 0.0f;

            float ret = 0.0f;

            if ( float.TryParse( s, out ret ) ) return ret;

            return 0.0f;
        }

        public double GetDoubleValue()
        {
            string s = Text.Trim();

            if ( s == string.Empty ) return 0.0d;

            double ret = 0.0d;

            // Rounds the parsed value to two decimals, so text "3.14159" returns 3.14. DoubleValue
            // reads through this method and gets the rounded value too.
            if ( double.TryParse( s, out ret ) ) return Math.Round(ret, 2);

            return 0.0d;
        }

        protected override void OnDoubleClick( EventArgs e )
        {
            // Screen point at the control's bottom-left corner. It positions the keyboard dialog;
            // the number dialog receives only the control.
            Point p = PointToScreen( new Point( 0, Height ) );
            
            // No helper opens when assistance is off, the box is disabled or it is read-only.
            if ( ( KeyboardAssistanceRequired && this.Enabled ) && !this.ReadOnly )
            {
                // The numeric kinds get the number dialog. The time kinds, General and any other
                // kind get the full keyboard.
                if ( InputType == InputType.Integer 
                        || InputType == InputType.Double
                        || InputType == InputType.PhoneNumber )
                {
                    UIUtils.GetNumberDialog().ExecuteAssist(this);
                }
                else
                {
                    KeyboardDialog.GetInstance().Execute( p, this );
                }
            }

     
        }

        /// <summary>
        /// Forwards to the base class only; no extra behaviour is added to the mouse events.
        /// </summary>
        protected override void OnMouseDown( MouseEventArgs e )
        {
            base.OnMouseDown( e );
        }

        protected override void OnMouseClick( MouseEventArgs e )
        {
            base.OnMouseClick( e );
        }

        #endregion

        #region Double,Integer input 

        /// <summary>
        /// The setter writes text only when InputType is Double; for any other kind the assignment
        /// is ignored and the text is unchanged.
        /// </summary>
        public double DoubleValue
        {
            get
            {
                return GetDoubleValue();
            }
            set
            {
                if (InputType == InputType.Double)
                    this.Text = GeneralUtils.FormatDouble(value);
            }
        }
         
        /// <summary>
        /// The getter widens the parsed int to double. The setter writes value.ToString() only for
        /// the Integer kind, so 5 becomes "5".
        /// </summary>
        public double IntegerValue
        {
            get
            {
                return GetIntegerValue();
            }
            set
            {
                if (InputType == InputType.Integer)
                    this.Text = value.ToString();
            }
        }

        /// <summary>
        /// Checks run in the order Hour, Minute, Second, and only the check matching InputType can
        /// fail; every other kind returns true. Empty text reads as 0, so an empty Hour box fails
        /// (0 &lt; 1) while an empty Minute or Second box passes. On failure the user is warned and
        /// focus returns to this box.
        /// </summary>
        public bool IsInputTypeChecksValid()
        {
            //Time check - Hour
            if (InputType == InputType.Hour && (GetIntegerValue() < 1 || GetIntegerValue() > 12)) 
            { 
                UIUtils.GetInteractBackInterface().Warn("Please enter a valid Hour value!\nThe valid range is between 1 to 12.");
                this.Focus();
                return false;
            }

            //Time check - Minute
            if (InputType == InputType.Minute && (GetIntegerValue() < 0 || GetIntegerValue() > 59)) 
            {
                UIUtils.GetInteractBackInterface().Warn("Please enter a valid Minute value!\nThe valid range is between 0 to 59.");
                this.Focus();
                return false;
            }

            //Time check - Second
            if (InputType == InputType.Second && (GetIntegerValue() < 0 || GetIntegerValue() > 59)) 
            {
                UIUtils.GetInteractBackInterface().Warn("Please enter a valid Second value!\nThe valid range is between 0 to 59.");
                this.Focus();
                return false;
            }
            return true;
        }

        #endregion
    }
}
