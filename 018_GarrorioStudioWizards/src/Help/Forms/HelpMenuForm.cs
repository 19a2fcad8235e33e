/*
 * Shows a popup menu of five tutorial topics and starts the chosen one. InitializeComponent builds
 * the buttons and icon boxes, and wires each button and the icon beside it to the same click
 * handler. Each handler passes one TutorialTopic to a new HelpRunnerForm's Execute.
 */
using System;
using System.Windows.Forms;

using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;

using Garrorio.Studio.Wizards.Help.Classes;

namespace Garrorio.Studio.Wizards.Help.Forms
{
    public partial class HelpMenuForm : frmBasePopup
    {
        ccImageButton CreateAppointmentButton;
        ccImageButton CreateServiceButton;
        ccImageButton CreateClientButton;
        ccImageButton CheckoutAppointmentButton;
        ccImageButton CreateEmployeeButton;

        /// <summary>
        /// These icons share click handlers with the buttons, so clicking either control starts the
        /// same topic.
        /// </summary>
        PictureBox pictureBox1;
        PictureBox pictureBox5;
        PictureBox pictureBox4;
        PictureBox pictureBox3;
        PictureBox pictureBox2;
        ccLabel ccLabel1;

        public HelpMenuForm()
        {
            // Creates and wires every control, so the fields above stay null until it has run.
            InitializeComponent();
        }

        #region "Buttons"

        void CreateAppointmentButton_Click(object sender, EventArgs e)
        {
            // Each click creates a new runner, and this form keeps no reference to it.
            new Wizards.Help.Forms.HelpRunnerForm().Execute(TutorialTopic.CreateAppointment);
        }
        void CheckoutAppointment_Click(object sender, EventArgs e)
        {
            new Wizards.Help.Forms.HelpRunnerForm().Execute(TutorialTopic.CheckoutAppointment);
        }
        void CreateClient_Click(object sender, EventArgs e)
        {
            new Wizards.Help.Forms.HelpRunnerForm().Execute(TutorialTopic.CreateClient);
        }
        void CreateService_Click(object sender, EventArgs e)
        {
            new Wizards.Help.Forms.HelpRunnerForm().Execute(TutorialTopic.CreateService);
        }
        void CreateEmployee_Click(object sender, EventArgs e)
        {
            new Wizards.Help.Forms.HelpRunnerForm().Execute(TutorialTopic.CreateEmployee);

        }

        #endregion
    }
}
