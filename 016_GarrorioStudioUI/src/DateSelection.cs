/*
 * A Windows Forms control for picking a date, with buttons that step a day or a month back or
 * forward and a Today button, showing the chosen date in a header panel. Each button handler moves
 * SelectedDate, whose setter rewrites the header caption, and then calls RaiseEvent to pass the
 * new date to DateSelectionChanged subscribers. Setting SelectedDate from code updates the caption
 * but raises no event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Resources;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Draroria.Empire.Utility;
using Draroria.Empire.Biometrics;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using RalriNix;

namespace Garrorio.Studio.UI
{
	public class DateSelection : System.Windows.Forms.UserControl
	{
		private System.DateTime _Today;
		private System.DateTime _SelectedDate;
		/// <summary>
		/// Subscribers receive only the event args, with no sender argument.
		/// </summary>
		public delegate       void DateChanged(DateSelectionEventArgs e);
		public event          DateChanged DateSelectionChanged;

		/// <summary>
		/// Carries the date that was selected at the moment the event was raised.
		/// </summary>
		public class DateSelectionEventArgs : System.EventArgs
		{
			private System.DateTime _Date;

			public DateSelectionEventArgs( System.DateTime cDate )
			{
				Date = cDate;
			}

			public System.DateTime Date
			{
				get
				{
					return _Date;
				}
				set
				{
					_Date = value;
				}
			}
		}
		private Garrorio.Studio.UI.Widgets.ccImageButton btnNextMonth;
		private Garrorio.Studio.UI.Widgets.ccImageButton btnNextDay;
		private Garrorio.Studio.UI.Widgets.ccImageButton btnPrevDay;
		private Garrorio.Studio.UI.Widgets.ccImageButton btnPrevMonth;
		private Garrorio.Studio.UI.Widgets.ccImageButton btnToday;
		private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlHead;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private System.ComponentModel.IContainer components = null;
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateSelection));
			this.btnToday = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnNextDay = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnNextMonth = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnPrevDay = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnPrevMonth = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.pnlHead = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.SuspendLayout();
			// 
			// btnToday
			// 
			this.btnToday.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnToday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnToday.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnToday.BorderWidth = 4;
			this.btnToday.Caption = "Today";
			this.btnToday.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnToday.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnToday.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnToday.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnToday.GradientAngle = 45;
			this.btnToday.GradientColor1 = System.Drawing.Color.SlateGray;
			this.btnToday.GradientColor2 = System.Drawing.Color.LightGray;
			this.btnToday.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnToday.ImageHeight = 64;
			this.btnToday.ImageOnly = false;
			this.btnToday.ImageWidth = 64;
			this.btnToday.Location = new System.Drawing.Point(66, 25);
			this.btnToday.MakeFirstPixelColorTransparent = true;
			this.btnToday.Name = "btnToday";
			this.btnToday.ParentPanel = null;
			this.btnToday.Size = new System.Drawing.Size(105, 57);
			this.btnToday.SmartClick = false;
			this.btnToday.SmartClickInterval = 200;
			this.btnToday.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnToday.StretchedDrawing = false;
			this.btnToday.TabIndex = 19;
			this.btnToday.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnToday.Transparent = false;
			this.btnToday.XtraInfo = null;
			this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
			// 
			// btnNextDay
			// 
			this.btnNextDay.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnNextDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnNextDay.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnNextDay.BorderWidth = 4;
			this.btnNextDay.Caption = "";
			this.btnNextDay.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnNextDay.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnNextDay.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNextDay.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnNextDay.GradientAngle = 45;
			this.btnNextDay.GradientColor1 = System.Drawing.Color.SlateGray;
			this.btnNextDay.GradientColor2 = System.Drawing.Color.LightGray;
			this.btnNextDay.Image = ((System.Drawing.Image)(resources.GetObject("btnNextDay.Image")));
			this.btnNextDay.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnNextDay.ImageHeight = 64;
			this.btnNextDay.ImageOnly = true;
			this.btnNextDay.ImageWidth = 64;
			this.btnNextDay.Location = new System.Drawing.Point(171, 25);
			this.btnNextDay.MakeFirstPixelColorTransparent = true;
			this.btnNextDay.Name = "btnNextDay";
			this.btnNextDay.ParentPanel = null;
			this.btnNextDay.Size = new System.Drawing.Size(33, 57);
			this.btnNextDay.SmartClick = false;
			this.btnNextDay.SmartClickInterval = 200;
			this.btnNextDay.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnNextDay.StretchedDrawing = false;
			this.btnNextDay.TabIndex = 15;
			this.btnNextDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnNextDay.Transparent = false;
			this.btnNextDay.XtraInfo = null;
			this.btnNextDay.Click += new System.EventHandler(this.btnNextDay_Click);
			// 
			// btnNextMonth
			// 
			this.btnNextMonth.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnNextMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnNextMonth.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnNextMonth.BorderWidth = 4;
			this.btnNextMonth.Caption = "";
			this.btnNextMonth.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnNextMonth.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnNextMonth.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNextMonth.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnNextMonth.GradientAngle = 45;
			this.btnNextMonth.GradientColor1 = System.Drawing.Color.SlateGray;
			this.btnNextMonth.GradientColor2 = System.Drawing.Color.LightGray;
			this.btnNextMonth.Image = ((System.Drawing.Image)(resources.GetObject("btnNextMonth.Image")));
			this.btnNextMonth.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnNextMonth.ImageHeight = 64;
			this.btnNextMonth.ImageOnly = true;
			this.btnNextMonth.ImageWidth = 64;
			this.btnNextMonth.Location = new System.Drawing.Point(204, 25);
			this.btnNextMonth.MakeFirstPixelColorTransparent = true;
			this.btnNextMonth.Name = "btnNextMonth";
			this.btnNextMonth.ParentPanel = null;
			this.btnNextMonth.Size = new System.Drawing.Size(33, 57);
			this.btnNextMonth.SmartClick = false;
			this.btnNextMonth.SmartClickInterval = 200;
			this.btnNextMonth.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnNextMonth.StretchedDrawing = false;
			this.btnNextMonth.TabIndex = 17;
			this.btnNextMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnNextMonth.Transparent = false;
			this.btnNextMonth.XtraInfo = null;
			this.btnNextMonth.Click += new System.EventHandler(this.btnNextMonth_Click);
			// 
			// btnPrevDay
			// 
			this.btnPrevDay.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnPrevDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnPrevDay.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnPrevDay.BorderWidth = 4;
			this.btnPrevDay.Caption = "";
			this.btnPrevDay.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPrevDay.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnPrevDay.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPrevDay.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrevDay.GradientAngle = 45;
			this.btnPrevDay.GradientColor1 = System.Drawing.Color.SlateGray;
			this.btnPrevDay.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.btnPrevDay.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevDay.Image")));
			this.btnPrevDay.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnPrevDay.ImageHeight = 64;
			this.btnPrevDay.ImageOnly = true;
			this.btnPrevDay.ImageWidth = 64;
			this.btnPrevDay.Location = new System.Drawing.Point(33, 25);
			this.btnPrevDay.MakeFirstPixelColorTransparent = true;
			this.btnPrevDay.Name = "btnPrevDay";
			this.btnPrevDay.ParentPanel = null;
			this.btnPrevDay.Size = new System.Drawing.Size(33, 57);
			this.btnPrevDay.SmartClick = false;
			this.btnPrevDay.SmartClickInterval = 200;
			this.btnPrevDay.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnPrevDay.StretchedDrawing = false;
			this.btnPrevDay.TabIndex = 18;
			this.btnPrevDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnPrevDay.Transparent = false;
			this.btnPrevDay.XtraInfo = null;
			this.btnPrevDay.Click += new System.EventHandler(this.btnPrevDay_Click);
			// 
			// btnPrevMonth
			// 
			this.btnPrevMonth.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnPrevMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnPrevMonth.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnPrevMonth.BorderWidth = 4;
			this.btnPrevMonth.Caption = "";
			this.btnPrevMonth.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPrevMonth.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnPrevMonth.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPrevMonth.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrevMonth.GradientAngle = 45;
			this.btnPrevMonth.GradientColor1 = System.Drawing.Color.SlateGray;
			this.btnPrevMonth.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.btnPrevMonth.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevMonth.Image")));
			this.btnPrevMonth.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnPrevMonth.ImageHeight = 64;
			this.btnPrevMonth.ImageOnly = true;
			this.btnPrevMonth.ImageWidth = 64;
			this.btnPrevMonth.Location = new System.Drawing.Point(0, 25);
			this.btnPrevMonth.MakeFirstPixelColorTransparent = true;
			this.btnPrevMonth.Name = "btnPrevMonth";
			this.btnPrevMonth.ParentPanel = null;
			this.btnPrevMonth.Size = new System.Drawing.Size(33, 57);
			this.btnPrevMonth.SmartClick = false;
			this.btnPrevMonth.SmartClickInterval = 200;
			this.btnPrevMonth.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnPrevMonth.StretchedDrawing = false;
			this.btnPrevMonth.TabIndex = 14;
			this.btnPrevMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnPrevMonth.Transparent = false;
			this.btnPrevMonth.XtraInfo = null;
			this.btnPrevMonth.Click += new System.EventHandler(this.btnPrevMonth_Click);
			// 
			// pnlHead
			// 
			this.pnlHead.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.pnlHead.BorderWidth = 4;
			this.pnlHead.Caption = "";
			this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHead.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.pnlHead.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.pnlHead.GradientAngle = 270;
			this.pnlHead.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.pnlHead.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.pnlHead.Location = new System.Drawing.Point(0, 0);
			this.pnlHead.Name = "pnlHead";
			this.pnlHead.Size = new System.Drawing.Size(237, 25);
			this.pnlHead.TabIndex = 20;
			this.pnlHead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.pnlHead.Transparent = false;
			this.pnlHead.XtraInfo = null;
			// 
			// DateSelection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnToday);
			this.Controls.Add(this.btnNextDay);
			this.Controls.Add(this.btnNextMonth);
			this.Controls.Add(this.btnPrevDay);
			this.Controls.Add(this.btnPrevMonth);
			this.Controls.Add(this.pnlHead);
			this.Name = "DateSelection";
			this.Size = new System.Drawing.Size(237, 82);
			this.ResumeLayout(false);

		}
		#endregion


		#region Properties & Constructor

		public System.DateTime SelectedDate
		{
			get
			{
				return _SelectedDate;
			}

			set
			{
				_SelectedDate = value;
				// Keeps the header text in step with the stored date on every assignment,
				// including assignments made from code.
				pnlHead.Caption = GeneralUtils.FormatDate_Long( SelectedDate );
			}
		}

		public System.DateTime Today
		{
			get
			{
				return _Today;
			}

			set
			{
				_Today        = DateTime.Now.Date;
				SelectedDate  = DateTime.Now.Date;
			}
		}

		public DateSelection()
		{
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

			// Must run before SelectedDate is assigned, since its setter writes to pnlHead, which
			// InitializeComponent creates.
			InitializeComponent();

			Today        = DateTime.Now.Date;
			SelectedDate = DateTime.Now.Date;
		}
		#endregion

		private void btnToday_Click(object sender, System.EventArgs e)
		{
			SelectedDate = Today;
			RaiseEvent();
		}

		private void btnPrevDay_Click(object sender, System.EventArgs e)
		{
			SelectedDate = SelectedDate.AddDays( -1 );
			RaiseEvent();

		}

		private void btnPrevMonth_Click(object sender, System.EventArgs e)
		{
			// AddMonths keeps the day of month where it can and otherwise clamps it to the month's
			// last day, so March 31 minus one month gives February 28 or 29.
			SelectedDate = SelectedDate.AddMonths( -1 );
			RaiseEvent();

		}

		private void btnNextMonth_Click(object sender, System.EventArgs e)
		{
			SelectedDate = SelectedDate.AddMonths( 1 );
			RaiseEvent();

		}

		private void btnNextDay_Click(object sender, System.EventArgs e)
		{
			// Stepping past DateTime.MaxValue makes AddDays throw ArgumentOutOfRangeException.
			SelectedDate = SelectedDate.AddDays( 1 );
			RaiseEvent();

		}

		private void RaiseEvent()
		{
			pnlHead.Caption = GeneralUtils.FormatDate_Long( SelectedDate );

			DateSelectionEventArgs Msg = new DateSelectionEventArgs( SelectedDate );

			// The null check skips raising the event when nobody has subscribed.
			if ( DateSelectionChanged != null )
				DateSelectionChanged( Msg );
		}
	}
}
