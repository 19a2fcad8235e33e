/*
 * Implements an on-screen keyboard form that types into the ccTextBox given to Execute, which must
 * be called before any key is pressed because txtMain is set there. Keys tagged "A" are letters
 * whose case follows Capslock XOR Shift. Keys tagged "N" read their two labels from XtraInfo as
 * "normal|shifted". Each Caps or Shift change calls ChangeButtonCaption to relabel the keys, and
 * AlphaNumeric_Click types whatever caption the key shows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.Core;


namespace Garrorio.Studio.UI.Dialogs
{
    public partial class KeyboardDialog : Form
    {
        private bool Capslock = false;
        private bool Shift = false;
        private static KeyboardDialog instance;

        static int icount = 0;
        /// <summary>
        /// Builds a new dialog on every call and overwrites the static reference; every 50th call
        /// (the 50th, the 100th and so on) also forces a garbage collection.
        /// </summary>
        public static KeyboardDialog GetInstance()
        {
            if (++icount % 50 == 0) System.GC.Collect();
            instance = new KeyboardDialog();
            return instance;
        }

        private KeyboardDialog()
        {
            InitializeComponent();
            // Places the form just below the primary screen's bottom edge, so it stays out of view
            // until Execute positions it.
            Top = Screen.PrimaryScreen.Bounds.Bottom;
            UIUtils.GetInteractBackInterface().ApplyTheme(this, Constants.FormType.Dialog);

        }

        private void ccKeyBoard_Paint(object sender, PaintEventArgs e)
        {
            ccPainter p = new ccPainter();
            p.DrawShadedBorder(this,e,4);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            VisibleToUser = false;
       }

        protected override void OnShown(EventArgs e)
        {
            VisibleToUser = true;
            base.OnShown(e);
        }

        private void AlphaNumeric_Click(object sender, EventArgs e)
        {
            string c = (sender as ccButton).Caption;
            // XOR means Caps plus Shift gives lowercase. Symbol captions on "N" keys are unchanged
            // by ToUpper and ToLower, so they print as labelled.
            bool sh = Capslock ^ Shift;
            if (sh) txtMain.AppendText(c.ToUpper());
            else txtMain.AppendText(c.ToLower());
            // Shift lasts for one key only: both Shift buttons are unchecked and the captions are
            // reverted.
            if (Shift)
            {
                Shift = false;
                btnLshift.Checked = false;
                btnRShift.Checked = false;
                ChangeButtonCaption();
            }
       }

        private void btnCaps_Click(object sender, EventArgs e)
        {
            Capslock = !Capslock;
            ChangeButtonCaption();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (txtMain.Multiline) txtMain.AppendText("\n");
        }

        private void btnLshift_Click(object sender, EventArgs e)
        {
            // Flipping the opposite Shift button keeps the two Shift buttons in step, and Shift
            // follows this button's Checked state.
            btnRShift.Checked = !btnRShift.Checked;
            Shift = btnLshift.Checked;
            ChangeButtonCaption();
        }
        private void ChangeButtonCaption()
        {
            foreach (Control c in PnlPad.Controls)
            {
                if (c is ccButton)
                {
                    ccButton b = (ccButton)c;
                    if (c.Tag != null)
                    {
                        string t = (string)c.Tag;
                        if (t == "A")
                        {
                            bool sh = Capslock ^ Shift;
                            if (sh) b.Caption = b.Caption.ToUpper();
                            else b.Caption = b.Caption.ToLower();
                        }
                        else if (t == "N")
                        {
                            // For XtraInfo "1|!", Substring(2, 1) gives "!" and Substring(0, 1)
                            // gives "1". Each side must be exactly one character.
                            if (Shift) b.Caption = b.XtraInfo.Substring(2, 1);
                            else b.Caption = b.XtraInfo.Substring(0, 1);
                        }
                    }
                }
            }
        }

        private void btnRShift_Click(object sender, EventArgs e)
        {
            btnLshift.Checked = !btnLshift.Checked;
            Shift = btnRShift.Checked;
            ChangeButtonCaption();
        }

        private void btnSpace_Click(object sender, EventArgs e)
        {
            txtMain.AppendText(" ");
        }


        private void btnBack_Click(object sender, EventArgs e)
        {
            int pos = txtMain.SelectionStart;
            // A caret at 0 deletes from the end instead. For "abc", pos becomes 3, 'c' is removed
            // and the caret moves to 2.
            if (pos == 0 && txtMain.Text.Length > 0) pos = txtMain.Text.Length;
            if (pos > 0)
            {
                txtMain.Text = txtMain.Text.Remove(pos - 1, 1);
                txtMain.SelectionStart = pos - 1;
            }
       }

        public void Execute(Point point, ccTextBox textbox)
        {
            EditBox = textbox;
            Left = Screen.PrimaryScreen.Bounds.Width / 2 - Width / 2;
            // Puts the keyboard at the bottom of the screen when the point lies above that band,
            // and otherwise at the top. For a screen 1080 high and a form 269 high, Y below 811
            // gives Top 811.
            if (point.Y < (Screen.PrimaryScreen.Bounds.Bottom - Height)) 
            {
                Top = Screen.PrimaryScreen.Bounds.Bottom - Height;
            }
            else 
            {
                Top = 0;
            }
            Show();
            BringToFront();
            Activate();
        }

        private void btnEsc_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
       }

        private void ccKeyBoard_Leave(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtMain.Clear();
        }
    }
}
