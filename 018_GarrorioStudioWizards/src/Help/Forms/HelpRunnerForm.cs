/*
 * Shows a modal popup that plays a step-by-step tutorial for one chosen topic. Execute stores the
 * topic and shows the form modally. FormInit sizes the form to the screen, then StartHelp builds a
 * controller over the shared model and view, hooks its events, hands three panels to the view and
 * opens the provider that matches the topic. OpenTutorial reads the topic field, so it must be set
 * before FormInit runs. The Play button toggles playback, and the controller's started, paused and
 * finished events keep its caption in step with the controller's state.
 */
#region Using
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Wizards.Help.Classes;
using Garrorio.Studio.Wizards.Help.Classes.Providers.Appointment;
#endregion

#region Namespace
namespace Garrorio.Studio.Wizards.Help.Forms
{
    public class HelpRunnerForm : frmBasePopup
    {
        #region Fields
        /// <summary>
        /// The model and view are created with the form and passed to the controller in StartHelp;
        /// the view later gets the panels it draws slides into.
        /// </summary>
        TutorialModel model = new TutorialModel();
        TutorialView view = new TutorialView();
        /// <summary>
        /// Stays null until StartHelp runs, and PlayButton_Click dereferences it, so the button
        /// only works after FormInit.
        /// </summary>
        TutorialController controller;
        /// <summary>
        /// Holds the enum's default until Execute assigns it.
        /// </summary>
        TutorialTopic topic;
        private TableLayoutPanel tableLayoutPanel1;
        private ccWorkAreaPanel MainPanel;
        private TableLayoutPanel tableLayoutPanel2;
        private ccWorkAreaPanel LeftBottomPanel;
        private ccLabel CommentLabel;
        private Panel panel1;
        private ccWorkAreaPanel LeftTopPanel;
        private ccButton PlayButton;
        private ccTitlePanel ChapterHeaderPanel;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public HelpRunnerForm()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Initialize form
        /// </summary>
        protected override void FormInit()
        {
            base.FormInit();

            // The size follows the primary screen's working area: a 1920x1040 area gives a
            // 1820x980 form.
            Height = Screen.PrimaryScreen.WorkingArea.Height - 60;
            Width = Screen.PrimaryScreen.WorkingArea.Width - 100;

            StartPosition = FormStartPosition.CenterScreen;

            // The designer leaves AnimateColor off, and it is switched on here at runtime.
            CommentLabel.AnimateColor = true;

            StartHelp();
        }

        #region StartHelp
        /// <summary>
        /// Start help
        /// </summary>
        private void StartHelp()
        {
            // The handlers are attached before OpenTutorial, so any event raised while the
            // tutorial opens reaches this form.
            controller = new TutorialController(model, view);

            controller.OnStarted += new TutorialController.OnSlideShowEventDelegate(controller_OnStarted);
            controller.OnPaused += new TutorialController.OnSlideShowEventDelegate(controller_OnPaused);
            controller.OnFinished += new TutorialController.OnSlideShowEventDelegate(controller_OnFinished);

            // Регистрируем контролы в обработчике, явно выводящем информацию
            view.RegisterControls(LeftTopPanel, MainPanel, LeftBottomPanel);

            // Смена картинки или текста для слайда
            controller.OnSlideChanged += controller_OnSlideChanged;

            // Открываем
            OpenTutorial();
        }

        private void OpenTutorial()
        {
            // Each matching topic sets the title and opens its own provider. A topic that matches
            // no branch opens nothing and leaves the designer title "Help".
            if (topic == TutorialTopic.CreateAppointment)
            {
                TitlePanel.Caption = "Create Appointment";
                controller.OpenFromProvider(new CreateAppointmentTutorialProvider());
            }
            else
                if (topic == TutorialTopic.CheckoutAppointment)
                {
                    TitlePanel.Caption = "Checkout Appointment";
                    controller.OpenFromProvider(new CheckoutAppointmentTutorialProvider());
                }
                else
                    if (topic == TutorialTopic.CreateClient)
                    {
                        TitlePanel.Caption = "Create Client";
                        controller.OpenFromProvider(new CreateClientTutorialProvider());
                    }
                    else

                        if (topic == TutorialTopic.CreateService)
                        {
                            TitlePanel.Caption = "Create Service";
                            controller.OpenFromProvider(new CreateServiceTutorialProvider());
                        }
                        else

                            if (topic == TutorialTopic.CreateEmployee)
                            {
                                TitlePanel.Caption = "Create Employee";
                                controller.OpenFromProvider(new CreateEmployeeTutorialProvider());
                            }
        }
        #endregion

        #region Controller Handler
        void controller_OnStarted()
        {
            PlayButton.Caption = "Pause";
        }

        void controller_OnPaused()
        {
            PlayButton.Caption = "Play";
        }

        void controller_OnFinished()
        {
            PlayButton.Caption = "Play";
        }
        #endregion

        #region controller_OnSlideChanged
        void controller_OnSlideChanged(Slide slide)
        {
        }
        #endregion

        /// <summary>
        /// Execute form modal
        /// </summary>
        /// <returns></returns>
        public bool Execute(TutorialTopic topic)
        {
            // Stored before ExecuteModal because OpenTutorial, reached through FormInit, reads
            // this field.
            this.topic = topic;
            return ExecuteModal();
        }

        private void PlayButton_Click(object sender, EventArgs e)
        {
            // IsRunning picks the action: a running show is paused, otherwise it plays, and the
            // caption then names the next action.
            if (controller.IsRunning())
                DoPause();
            else
                DoPlay();
        }

        private void DoPlay()
        {
            controller.Play();
            PlayButton.Caption = "Pause";
        }

        private void DoPause()
        {
            controller.Pause();
            PlayButton.Caption = "Play";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// The layout has a 25% left column and a 75% right MainPanel. The left column is split
        /// about 62/38: the top holds the Chapters header, with the Play button docked right, above
        /// LeftTopPanel, and the bottom holds CommentLabel.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.MainPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.LeftBottomPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.CommentLabel = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LeftTopPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.PlayButton = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ChapterHeaderPanel = new Garrorio.Studio.UI.Widgets.ccTitlePanel();
            this.BodyPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.LeftBottomPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ChapterHeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.tableLayoutPanel1);
            this.BodyPanel.Size = new System.Drawing.Size(878, 545);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Help";
            this.TitlePanel.Size = new System.Drawing.Size(878, 27);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.28736F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.71265F));
            this.tableLayoutPanel1.Controls.Add(this.MainPanel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(870, 537);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // MainPanel
            // 
            this.MainPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.MainPanel.BorderWidth = 4;
            this.MainPanel.Caption = null;
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.MainPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.MainPanel.GradientAngle = 0;
            this.MainPanel.GradientColor1 = System.Drawing.Color.White;
            this.MainPanel.GradientColor2 = System.Drawing.Color.White;
            this.MainPanel.Location = new System.Drawing.Point(223, 3);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(644, 531);
            this.MainPanel.TabIndex = 8;
            this.MainPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MainPanel.ToolTipText = null;
            this.MainPanel.Transparent = false;
            this.MainPanel.XtraInfo = null;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.LeftBottomPanel, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61.95857F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.04143F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(214, 531);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // LeftBottomPanel
            // 
            this.LeftBottomPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.LeftBottomPanel.BorderWidth = 4;
            this.LeftBottomPanel.Caption = null;
            this.LeftBottomPanel.Controls.Add(this.CommentLabel);
            this.LeftBottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftBottomPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.LeftBottomPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.LeftBottomPanel.GradientAngle = 0;
            this.LeftBottomPanel.GradientColor1 = System.Drawing.Color.White;
            this.LeftBottomPanel.GradientColor2 = System.Drawing.Color.White;
            this.LeftBottomPanel.Location = new System.Drawing.Point(3, 331);
            this.LeftBottomPanel.Name = "LeftBottomPanel";
            this.LeftBottomPanel.Size = new System.Drawing.Size(208, 197);
            this.LeftBottomPanel.TabIndex = 7;
            this.LeftBottomPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.LeftBottomPanel.ToolTipText = null;
            this.LeftBottomPanel.Transparent = false;
            this.LeftBottomPanel.XtraInfo = null;
            // 
            // CommentLabel
            // 
            this.CommentLabel.AnimateColor = false;
            this.CommentLabel.Caption = "";
            this.CommentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommentLabel.ForeColor = System.Drawing.Color.Black;
            this.CommentLabel.Location = new System.Drawing.Point(0, 0);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(208, 197);
            this.CommentLabel.TabIndex = 0;
            this.CommentLabel.ToolTipText = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LeftTopPanel);
            this.panel1.Controls.Add(this.ChapterHeaderPanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(208, 322);
            this.panel1.TabIndex = 8;
            // 
            // LeftTopPanel
            // 
            this.LeftTopPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.LeftTopPanel.BorderWidth = 4;
            this.LeftTopPanel.Caption = null;
            this.LeftTopPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftTopPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.LeftTopPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.LeftTopPanel.GradientAngle = 0;
            this.LeftTopPanel.GradientColor1 = System.Drawing.Color.White;
            this.LeftTopPanel.GradientColor2 = System.Drawing.Color.White;
            this.LeftTopPanel.Location = new System.Drawing.Point(0, 27);
            this.LeftTopPanel.Name = "LeftTopPanel";
            this.LeftTopPanel.Size = new System.Drawing.Size(208, 295);
            this.LeftTopPanel.TabIndex = 11;
            this.LeftTopPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.LeftTopPanel.ToolTipText = null;
            this.LeftTopPanel.Transparent = false;
            this.LeftTopPanel.XtraInfo = null;
            // 
            // PlayButton
            // 
            this.PlayButton.BorderColor = System.Drawing.Color.DarkBlue;
            this.PlayButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlayButton.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.PlayButton.BorderWidth = 4;
            this.PlayButton.Caption = "Play";
            this.PlayButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlayButton.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.PlayButton.GradientAngle = 0;
            this.PlayButton.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.PlayButton.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.PlayButton.Location = new System.Drawing.Point(128, 0);
            this.PlayButton.Name = "PlayButton";
            this.PlayButton.ParentPanel = null;
            this.PlayButton.Size = new System.Drawing.Size(80, 27);
            this.PlayButton.SmartClick = false;
            this.PlayButton.SmartClickInterval = 200;
            this.PlayButton.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.PlayButton.TabIndex = 0;
            this.PlayButton.Text = "Play";
            this.PlayButton.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PlayButton.ToolTipText = null;
            this.PlayButton.Transparent = false;
            this.PlayButton.UseVisualStyleBackColor = true;
            this.PlayButton.XtraInfo = null;
            this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
            // 
            // ChapterHeaderPanel
            // 
            this.ChapterHeaderPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ChapterHeaderPanel.BorderWidth = 4;
            this.ChapterHeaderPanel.Caption = "Chapters";
            this.ChapterHeaderPanel.Controls.Add(this.PlayButton);
            this.ChapterHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChapterHeaderPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ChapterHeaderPanel.GradientAngle = 0;
            this.ChapterHeaderPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ChapterHeaderPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ChapterHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.ChapterHeaderPanel.Name = "ChapterHeaderPanel";
            this.ChapterHeaderPanel.Size = new System.Drawing.Size(208, 27);
            this.ChapterHeaderPanel.TabIndex = 0;
            this.ChapterHeaderPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ChapterHeaderPanel.ToolTipText = null;
            this.ChapterHeaderPanel.Transparent = false;
            this.ChapterHeaderPanel.XtraInfo = null;
            // 
            // HelpRunnerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 572);
            this.Name = "HelpRunnerForm";
            this.Text = "HelpRunner";
            this.BodyPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.LeftBottomPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ChapterHeaderPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
#endregion
