/*
 * A dialog for picking a single date on a month calendar and handing it back to the caller.
 * RefreshData selects the date passed in, or today's date when none is given. Save returns the
 * date part of the first selected date as the output. The month-and-year header is refreshed by
 * setHeader, both at load and whenever the calendar raises MonthChanged. The arrow buttons move
 * the current selection back or forward one month.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Forms;
using Pabo.Calendar;
using System.Globalization;

namespace Garrorio.Studio.Forms.Main
{
	public class frmCalendar : Garrorio.Studio.UI.Forms.frmBaseDialog
	{
		private Pabo.Calendar.MonthCalendar CalAppoint;
		private System.Windows.Forms.Panel PanTop;
		private Garrorio.Studio.UI.Widgets.ccImageButton btnPrevMonth;
		private Garrorio.Studio.UI.Widgets.ccImageButton btnNextMonth;
		private Garrorio.Studio.UI.Widgets.ccGradientPanel PnlHead;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmCalendar()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CalAppoint = new Pabo.Calendar.MonthCalendar();
			this.PanTop = new System.Windows.Forms.Panel();
			this.PnlHead = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.btnNextMonth = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnPrevMonth = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.BodyPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.PanTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// BodyPanel
			// 
			this.BodyPanel.Controls.Add(this.PanTop);
			this.BodyPanel.Controls.Add(this.CalAppoint);
			this.BodyPanel.Padding = new System.Windows.Forms.Padding(5);
			this.BodyPanel.Size = new System.Drawing.Size(686, 605);
			// 
			// TitlePanel
			// 
			this.TitlePanel.Caption = "Calendar";
			this.TitlePanel.Size = new System.Drawing.Size(686, 27);
			this.TitlePanel.Visible = false;
			// 
			// btnDone
			// 
			this.btnDone.Location = new System.Drawing.Point(523, 3);
			this.btnDone.Size = new System.Drawing.Size(80, 102);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(603, 3);
			this.btnCancel.Size = new System.Drawing.Size(80, 102);
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Location = new System.Drawing.Point(0, 632);
			this.ButtonPanel.Size = new System.Drawing.Size(686, 108);
			// 
			// StatusPanel
			// 
			this.StatusPanel.Location = new System.Drawing.Point(4, 746);
			this.StatusPanel.Size = new System.Drawing.Size(688, 23);
			// 
			// CalAppoint
			// 
			this.CalAppoint.ActiveMonth.Month = 4;
			this.CalAppoint.ActiveMonth.Year = 2007;
			this.CalAppoint.Culture = new System.Globalization.CultureInfo("en-US");
			this.CalAppoint.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.CalAppoint.Header.BackColor1 = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.CalAppoint.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CalAppoint.Header.TextColor = System.Drawing.Color.White;
			this.CalAppoint.Header.YearSelectors = true;
			this.CalAppoint.ImageList = null;
			this.CalAppoint.Location = new System.Drawing.Point(7, 55);
			this.CalAppoint.MaxDate = new System.DateTime(9998, 12, 31);
			this.CalAppoint.MinDate = new System.DateTime(1997, 4, 11, 16, 55, 51, 843);
			this.CalAppoint.Month.BackgroundImage = null;
			this.CalAppoint.Month.BorderStyles.Normal = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.CalAppoint.Month.Colors.BackColor1 = System.Drawing.Color.Ivory;
			this.CalAppoint.Month.Colors.BackColor2 = System.Drawing.Color.Ivory;
			this.CalAppoint.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CalAppoint.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CalAppoint.Name = "CalAppoint";
			this.CalAppoint.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
			this.CalAppoint.ShowFooter = false;
			this.CalAppoint.ShowHeader = false;
			this.CalAppoint.Size = new System.Drawing.Size(671, 543);
			this.CalAppoint.TabIndex = 0;
			this.CalAppoint.TodayColor = System.Drawing.Color.Olive;
			this.CalAppoint.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CalAppoint.Weekdays.GradientMode = Pabo.Calendar.mcGradientMode.Vertical;
			this.CalAppoint.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CalAppoint.MonthChanged += new Pabo.Calendar.MonthChangedEventHandler(this.CalAppoint_MonthChanged);
			// 
			// PanTop
			// 
			this.PanTop.Controls.Add(this.PnlHead);
			this.PanTop.Controls.Add(this.btnNextMonth);
			this.PanTop.Controls.Add(this.btnPrevMonth);
			this.PanTop.Location = new System.Drawing.Point(7, 7);
			this.PanTop.Name = "PanTop";
			this.PanTop.Size = new System.Drawing.Size(671, 42);
			this.PanTop.TabIndex = 1;
			// 
			// PnlHead
			// 
			this.PnlHead.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.PnlHead.BorderWidth = 4;
			this.PnlHead.Caption = "";
			this.PnlHead.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PnlHead.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.PnlHead.GradientAngle = 0;
			this.PnlHead.GradientColor1 = System.Drawing.Color.SlateGray;
			this.PnlHead.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.PnlHead.Location = new System.Drawing.Point(74, 0);
			this.PnlHead.Name = "PnlHead";
			this.PnlHead.Size = new System.Drawing.Size(523, 42);
			this.PnlHead.TabIndex = 2;
			this.PnlHead.Transparent = false;
			// 
			// btnNextMonth
			// 
			this.btnNextMonth.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnNextMonth.BorderWidth = 4;
			this.btnNextMonth.Caption = ">";
			this.btnNextMonth.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnNextMonth.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNextMonth.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnNextMonth.GradientAngle = 45;
			this.btnNextMonth.GradientColor1 = System.Drawing.Color.SlateGray;
			this.btnNextMonth.GradientColor2 = System.Drawing.Color.LightGray;
			this.btnNextMonth.Image = null;
			this.btnNextMonth.ImageHeight = 64;
			this.btnNextMonth.ImageWidth = 64;
			this.btnNextMonth.Location = new System.Drawing.Point(597, 0);
			this.btnNextMonth.Name = "btnNextMonth";
			this.btnNextMonth.Size = new System.Drawing.Size(74, 42);
			this.btnNextMonth.TabIndex = 1;
			this.btnNextMonth.Transparent = false;
			this.btnNextMonth.Click += new System.EventHandler(this.btnNextMonth_Click);
			// 
			// btnPrevMonth
			// 
			this.btnPrevMonth.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnPrevMonth.BorderWidth = 4;
			this.btnPrevMonth.Caption = "<";
			this.btnPrevMonth.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPrevMonth.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPrevMonth.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrevMonth.GradientAngle = 45;
			this.btnPrevMonth.GradientColor1 = System.Drawing.Color.SlateGray;
			this.btnPrevMonth.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.btnPrevMonth.Image = null;
			this.btnPrevMonth.ImageHeight = 64;
			this.btnPrevMonth.ImageWidth = 64;
			this.btnPrevMonth.Location = new System.Drawing.Point(0, 0);
			this.btnPrevMonth.Name = "btnPrevMonth";
			this.btnPrevMonth.Size = new System.Drawing.Size(74, 42);
			this.btnPrevMonth.TabIndex = 0;
			this.btnPrevMonth.Transparent = false;
			this.btnPrevMonth.Click += new System.EventHandler(this.btnPrevMonth_Click);
			// 
			// frmCalendar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.ClientSize = new System.Drawing.Size(696, 773);
			this.ControlBox = false;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "frmCalendar";
			this.Text = "frmCalendar";
			this.Title = "Calendar";
			this.Load += new System.EventHandler(this.frmCalendar_Load);
			this.BodyPanel.ResumeLayout(false);
			this.ButtonPanel.ResumeLayout(false);
			this.PanTop.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmCalendar_Load(object sender, System.EventArgs e)
		{
		}

	    protected override void RefreshData()
		{
			// A value passed in by the caller is converted to a DateTime and selected. Otherwise
			// today's date from BLUtils, with its time stripped, is selected.
			if(InputParameter != null)
			{
				CalAppoint.SelectDate(Convert.ToDateTime(InputParameter));
			}
			else
			{
                CalAppoint.SelectDate(BLUtils.GetCurrentDateTime().Date);
			}

			// SelectDate above has just set the selection, so index 0 holds the date the header
			// should show.
			setHeader(CalAppoint.SelectedDates[0].Month,CalAppoint.SelectedDates[0].Year);
		}

		private void setHeader(int m_month,int m_year)
		{
			// A new DateTimeFormatInfo is culture-invariant, so month names come out in English
			// whatever the calendar's Culture is; m_month 4 and m_year 2007 give "April 2007".
			DateTimeFormatInfo objDTF = new DateTimeFormatInfo();
			PnlHead.Caption = objDTF.GetMonthName(m_month)+ " " + m_year.ToString();
		}

		protected override bool Save()
		{
			try
			{
				// With nothing selected the dialog reports failure and sets no output. Otherwise
				// only the date part of the first selection becomes OutputParameter.
				if(CalAppoint.SelectedDates.Count==0) return false;
				DateTime m_dte = CalAppoint.SelectedDates[0];
				OutputParameter = CalAppoint.SelectedDates[0].Date;
				return true;
			}
			catch(Exception error)
			{
				MessageBox.Show(error.Message);
				return true;
			}


		}

		private void btnPrevMonth_Click(object sender, System.EventArgs e)
		{
			DateTime m_dte = CalAppoint.SelectedDates[0];
			// AddMonths clamps the day to the length of the target month, so 31 March becomes 28
			// or 29 February.
			m_dte = m_dte.AddMonths(-1);
			CalAppoint.SelectDate(m_dte);
		}

		private void CalAppoint_MonthChanged(object sender, Pabo.Calendar.MonthChangedEventArgs e)
		{
			setHeader(e.Month,e.Year);
		}

		private void btnNextMonth_Click(object sender, System.EventArgs e)
		{
			DateTime m_dte = CalAppoint.SelectedDates[0];
			m_dte = m_dte.AddMonths(1);
			CalAppoint.SelectDate(m_dte);
		}
	}
}
