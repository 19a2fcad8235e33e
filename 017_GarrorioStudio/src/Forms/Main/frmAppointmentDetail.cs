/*
 * Shows a client's appointments in a tree list under two headings, one for today and one for the
 * future. FormInit adds the header root and attaches both heading nodes to it. RefreshData reads
 * the client from InputParameter and adds one row per appointment service under the matching
 * heading, so it relies on FormInit having attached those headings. The History and Card buttons
 * open other forms for the same client.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets.TreeListView;

namespace Garrorio.Studio.Forms.Main
{
    public partial class frmAppointmentDetail : frmBaseDialog
    {
        /// <summary>
        /// Set from InputParameter by RefreshData and by btnHistory_Click; btnCard_Click only reads
        /// it, so it uses whichever value was stored last.
        /// </summary>
        private Client client;
        public frmAppointmentDetail()
        {
            InitializeComponent();
        }
        protected override void FormInit()
        {
            // The headings below are attached through TlvMain.Nodes[0], the first top-level node,
            // not through this field.
            noderoot = TlvMain.AddHeader();
            nodetody.Nodetype = NodeType.Heading;
            nodetody.Text = "Today's Appointments";
            nodefuture.Nodetype = NodeType.Heading;
            nodefuture.Text = "Future Appointments";

            TlvMain.Nodes[0].Nodes.Add(nodetody);
            TlvMain.Nodes[0].Nodes.Add(nodefuture);

            TlvMain.SetNodeHeight(40, TlvMain);

        }

        protected override void RefreshData()
        {
            // InputParameter must hold a Client, or this cast throws.
            client = (Client)InputParameter;
            Title = "Appointments for " + client.ToString();
            //Todays
            AppointmentBL appointmentBL = new AppointmentBL();
            System.Collections.IList appointmentServices = appointmentBL.GetTodaysAppointmentServices(client);
            // A null list leaves the today heading with no rows.
            if (appointmentServices != null)
            {
                foreach (AppointmentService appointmentService in appointmentServices)
                {
                    TreeListViewNode node = new TreeListViewNode();
                    // Each row's text is the employee alias, and each field comes from its own
                    // data-access object built on the current session.
                    node.Text = ((Employee)new EmployeeDA(GlobalUtils.GetSession()).GetById(appointmentService.EmployeeId)).Alias;
                    node.Nodetype = NodeType.Items;
                    node.NodeItems.Add(((Service)new ServiceDA(GlobalUtils.GetSession()).GetById(appointmentService.ServiceId)).Name);
                    node.NodeItems.Add(appointmentService.StartTime.ToString());
                    // A row has a third column with the resource name only when an allocation
                    // exists; otherwise it has just service name and start time.
                    if (appointmentService.ResourceAllocationId != null)
                    {
                        // Getting the resource name takes two lookups: the allocation for its
                        // ResourceId, then the resource itself.
                        int ResourceId = ((ResourceAllocation)new ResourceAllocationDA(GlobalUtils.GetSession()).GetById(appointmentService.ResourceAllocationId)).ResourceId;
                        node.NodeItems.Add(((Resource)new ResourceDA(GlobalUtils.GetSession()).GetById(ResourceId)).Name);
                    }
                    nodetody.Nodes.Add(node);
                }
            }
            //Future
            System.Collections.IList appointmentServices2 = appointmentBL.GetFutureAppointmentServices(client);
            foreach (AppointmentService appointmentService in appointmentServices2)
            {
                TreeListViewNode node = new TreeListViewNode();
                node.Text = ((Employee)new EmployeeDA(GlobalUtils.GetSession()).GetById(appointmentService.EmployeeId)).Alias;
                node.Nodetype = NodeType.Items;
                node.NodeItems.Add(((Service)new ServiceDA(GlobalUtils.GetSession()).GetById(appointmentService.ServiceId)).Name);
                node.NodeItems.Add(appointmentService.StartTime.ToString());
                if (appointmentService.ResourceAllocationId != null)
                {
                    int ResourceId = ((ResourceAllocation)new ResourceAllocationDA(GlobalUtils.GetSession()).GetById(appointmentService.ResourceAllocationId)).ResourceId;
                    node.NodeItems.Add(((Resource)new ResourceDA(GlobalUtils.GetSession()).GetById(ResourceId)).Name);
                }
                nodefuture.Nodes.Add(node);
            }

            // Only the root is expanded; the heading nodes keep their own expanded state.
            TlvMain.Nodes[0].Expand();

        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            client = (Client)InputParameter;
            // Opens the history form in Edit mode for the client just read from InputParameter.
            Setup.Clients.ClientHistory.frmClientHistoryEx frmClientHistory = new Garrorio.Studio.Forms.Setup.Clients.ClientHistory.frmClientHistoryEx();
            frmClientHistory.Execute(FormMode.Edit, client);
        }

        private void btnCard_Click(object sender, EventArgs e)
        {
            Setup.Clients.frmClientCard frm = new Garrorio.Studio.Forms.Setup.Clients.frmClientCard();
            frm.Execute(FormMode.Edit, client);
        }

    }
}
