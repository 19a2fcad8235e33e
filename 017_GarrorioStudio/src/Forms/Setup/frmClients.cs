/*
 * Lists user-type clients so they can be browsed, created, edited, deleted or, in Select mode,
 * picked. FormInit picks a list-box or card display behind IClientDisplay, builds a 36-key
 * on-screen keyboard and fills the sort combo, whose first selection change triggers the first
 * load. Each key press or backspace changes the read-only search box. Its TextChanged handler
 * rebuilds TheFilter from the text and the sort field, then PopulateListBox loads either the whole
 * client cache or the filtered query, sorts it with this form's Compare and hands the user clients
 * to the display. Changes made through the child forms mark ClientCache dirty before the list is
 * reloaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Cache;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.Entity;
using RalriNix;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Forms.Setup.Clients;
using Garrorio.Studio.Forms.Setup.Clients.Classes;
using Garrorio.Studio.Forms.Setup.Clients.Interfaces;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Forms.Setup.Clients.ClientHistory;
using Garrorio.Studio.Wizards.Help.Forms;
using Garrorio.Studio.Wizards.Help.Classes;

namespace Garrorio.Studio.Forms.Setup
{
    /// <summary>
    /// Chooses how FormInit shows clients: List uses the list box, Card the flow panel; the form's
    /// ClientDisplayType field starts at List.
    /// </summary>
    public enum ClientDisplayType
    {
        List = 0,
        Card = 1
    }
    public partial class frmClients : frmBaseContent, IAccessRight, IComparer
    {
        /// <summary>
        /// Sort combo entry: ItemName is what the combo shows through ToString, and LookUpField
        /// names the Client property used by the filter, the sorter and the property lookup.
        /// </summary>
        public class SortItem
        {
            string _ItemName;
            string _LookUpField;
            public string ItemName
            {
                get { return _ItemName; }
                set { _ItemName = value; }
            }
            public string LookUpField
            {
                get { return _LookUpField; }
                set { _LookUpField = value; }
            }
            public override string ToString()
            {

                return this.ItemName.ToString();
            }

            public SortItem(string ItemName, string LookUpField)
            {
                _ItemName = ItemName;
                _LookUpField = LookUpField;

            }
        }

        /// <summary>
        /// Probe object reused across searches: SetSortComboBox writes the pattern into the sort
        /// field's property and reads it back by name, so a value left in the other name property
        /// is not read.
        /// </summary>
        private Garrorio.Studio.Entity.Client FindClient = new Client();
        /// <summary>
        /// Built by SetSortComboBox for the current search text and read by GetBySearch; set to
        /// null whenever the sort field changes.
        /// </summary>
        private Filter TheFilter;
        private Sorter TheSorter;
        private ClientDisplayType ClientDisplayType = ClientDisplayType.List;
        /// <summary>
        /// Display strategy assigned in FormInit; PopulateListBox and InputsValid go through it, so
        /// it must exist before anything populates.
        /// </summary>
        IClientDisplay clients;

        Garrorio.Studio.DataAccess.ClientDA clientDA = new ClientDA(GlobalUtils.GetSession());
        public frmClients()
        {
            InitializeComponent();
        }

    

        protected override void FormInit()
        {
            if (this.ClientDisplayType == Garrorio.Studio.Forms.Setup.ClientDisplayType.List)
            {
                clients = new ClientDisplay_ListBox(this);
                CardPanel.Visible = false;
                lbClients.Visible = true;
            }
            else if (this.ClientDisplayType == Garrorio.Studio.Forms.Setup.ClientDisplayType.Card)
            {
                clients = new ClientDisplay_CardList(this);
                CardPanel.Visible = true;
                lbClients.Visible = false;
            }
 
            TitlePanel.Caption = "Clients";
            
            ArrangeSearchButtons();
            // Must run after clients is assigned: setting SelectedIndex fires
            // cmbSortBy_SelectedIndexChanged, which calls PopulateListBox on clients.
            RefreshSortItems();

            // Select mode shows Cancel and the single-click toggle and hides Card.
            if (this.Mode == Garrorio.Studio.UI.Constants.FormMode.Select)
            {
                btnCancel.Visible = true;
                btnCard.Hide();
                btnClickSelect.Show();
            }
        }
 
        protected override void RefreshData()
        {
            PopulateListBox();
        }

        protected override bool IsHelpVisible()
        {
            return true;
        }

        /// <summary>
        /// Item order matters: index 0 is first name and index 1 is last name. Compare and
        /// PopulateListBox both rely on these positions.
        /// </summary>
        private void RefreshSortItems()
        {
            cmbSortBy.Items.Clear();
            cmbSortBy.Items.Add(new SortItem("First Name", "FirstName"));
            cmbSortBy.Items.Add(new SortItem("Last Name", "LastName"));
            cmbSortBy.SelectedIndex = 0;
        }

        /// <summary>
        /// Shared handler for every on-screen key: appending its caption changes the search box
        /// text, which fires TextChanged and re-runs the search.
        /// </summary>
        private void TheButtonClick(object sender, EventArgs e)
        {
            txtSearchString.AppendText((sender as ccButton).Caption);
        }

        private void btnDelete1_Click(object sender, EventArgs e)
        {
            RemoveLastCharacter(txtSearchString);
        }

        /// <summary>
        /// Selecting the final character and replacing it with empty text drops it, e.g. "SMI"
        /// gives SelectionStart 2, length 1, leaving "SM"; empty text is left as is. The change
        /// also fires TextChanged.
        /// </summary>
        private void RemoveLastCharacter(TextBox tbx)
        {
            if (tbx.Text.Length > 0)
            {
                tbx.SelectionStart = tbx.Text.Length - 1;
                tbx.SelectionLength = 1;
                tbx.SelectedText = string.Empty;
            }
        }

        private void txtSearchString_TextChanged(object sender, EventArgs e)
        {
            SearchClient();
       }

        private void SearchClient()
        {
            // Order matters: SetSortComboBox builds TheFilter, which GetBySearch reads inside
            // PopulateListBox.
            SetSortComboBox();
            PopulateListBox();
        }

        /// <summary>
        /// Lays out 36 keys in three columns of twelve, each panel height / 12 tall and (panel
        /// width - 2) / 3 wide; with the designer's 228 by 439 panel that is 75 by 36.
        /// </summary>
        private void ArrangeSearchButtons()
        {
            int TheTopOfButton = 0;
            int TheButtonLeft = 0;
            int TheButtonWidth = pnlSearchButtons.Width;
            int TheButtonHeight = pnlSearchButtons.Height;
            int EachButtonHeight = TheButtonHeight / 12;
            int EachButtonWidth = (TheButtonWidth - 2) / 3;
            for (int i = 0; i <= 35; i++)
            {
                ccButton ButtonObject = new ccButton();
                ButtonObject.BorderType = BorderType.Style3D;
                ButtonObject.BorderWidth = 2;
                ButtonObject.Parent = pnlSearchButtons;
                ButtonObject.Width = EachButtonWidth;
                ButtonObject.Height = EachButtonHeight;
                ButtonObject.GradientAngle = 45;

                char c;
                // Indexes 26 to 35 give character codes 48 to 57, the digits 0 to 9; they never
                // start a new column, so they follow Y and Z in the third.
                if (i > 25)
                {
                    c = (char)(22 + i);
                    ButtonObject.Caption = c.ToString();
                }
                else
                {
                    c = (char)(65 + i);

                    ButtonObject.Caption = c.ToString();

                    // Starts a new column at i 12 (M) and i 24 (Y); i 22 is excluded so the second
                    // column holds M to X, giving columns A–L, M–X and Y, Z, 0–9.
                    if ((i > 2 && i % 10 == 2 && i != 22) || i == 24)
                    {
                        TheTopOfButton = 0;
                        TheButtonLeft = TheButtonLeft + EachButtonWidth;
                    }
                }

                ButtonObject.Left = TheButtonLeft;
                ButtonObject.Top = TheTopOfButton;
                ButtonObject.Click += new EventHandler(TheButtonClick);
                TheTopOfButton = TheTopOfButton + EachButtonHeight;
            }
            
        }

        /// <summary>
        /// Despite its name, builds the search filter: a prefix LIKE on the sort field, Active
        /// equal to the inverse of the inactive box, and Type "U". E.g. text "SM" with Last Name
        /// sort matches last names starting with SM.
        /// </summary>
        private void SetSortComboBox()
        {
            // The trailing % makes the LIKE a prefix match.
            string TheSearchValue = (txtSearchString.Text + "%");

            string SortField = (cmbSortBy.SelectedItem as SortItem).LookUpField;

            if (SortField == "FirstName")
            {
                FindClient.FirstName = TheSearchValue;
            }
            else if (SortField == "LastName")
            {
                FindClient.LastName = TheSearchValue;
            }
            
            // With the box unchecked, Active is true and only active clients match.
            FindClient.Active = !chkInactive.Checked;
            AndFilter theFilter = new AndFilter();
            EqualsFilter equalsFilter = new EqualsFilter("Active", FindClient.Active);
            LikeFilter likeFilter = new LikeFilter(SortField, Draroria.Empire.Utility.GeneralUtils.GetPropertyValue(FindClient, SortField));
            theFilter.Add(likeFilter);
            theFilter.Add(equalsFilter);
            theFilter.Add(GetClientTypeUserFilter());

            TheFilter = theFilter;
        }

        private Filter GetClientTypeUserFilter()
        {
            return new EqualsFilter("Type", "U");
        }

        /// <summary>
        /// Clearing the search box fires the text handler when it held text, and dropping TheFilter
        /// makes PopulateListBox take the cache path, showing every client in the new order.
        /// </summary>
        private void cmbSortBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSearchString.Clear();
            TheFilter = null;
            TheSorter = new AscendingSorter(((cmbSortBy.SelectedItem) as SortItem).LookUpField);
            PopulateListBox();
        }

        /// <summary>
        /// Precondition: ClientCache.GetAll and FindAll must both return an ArrayList, because the
        /// list is sorted in place through the as cast with this form as comparer.
        /// </summary>
        private void PopulateListBox()
        {
            IList clist = null;
            if (string.IsNullOrEmpty(txtSearchString.Text))
                clist = ClientCache.GetAll();
            else
                clist = GetBySearch();

            (clist as ArrayList).Sort(this);

            clients.Clear();

            // In Select mode the application clients go in first, unsorted and not matched against
            // the search or the type, ahead of the sorted user clients.
            if (Mode == Garrorio.Studio.UI.Constants.FormMode.Select)
                AddApplicationClients();

            Client c;

            foreach (Garrorio.Studio.Entity.Client o in clist)
            {
                c = (Garrorio.Studio.Entity.Client)o;

                // Only user clients are stamped with the sort, matching the ones added to the
                // display below.
                if (c.Type == "U")
                    c.ListBoxSorter = (Client.ListBoxSorterEnum)cmbSortBy.SelectedIndex;
            }

            foreach (Garrorio.Studio.Entity.Client c1 in clist)
            {
                // Only type "U" clients reach the display; other clients from the cache are
                // dropped here, mirroring the Type filter used in searches.
                if (c1.Type == "U")
                    clients.Add(c1);
            }
        }

        private IList GetBySearch()
        {
            // The filter SetSortComboBox built for the typed text: the prefix on the sort field,
            // the inactive box and the user client type.
            return clientDA.FindAll(TheFilter);
        }

        /// <summary>
        /// Called by PopulateListBox only in Select mode, after clients.Clear.
        /// </summary>
        private void AddApplicationClients()
        {
            //Add Application Clients! 
            ClientDA aDA = new ClientDA(GlobalUtils.GetSession());
            foreach (Garrorio.Studio.Entity.Client aClient in aDA.GetApplicationClients())
                clients.Add(aClient);
        }

        /// <summary>
        /// On a confirmed New, the cache is marked dirty before PopulateListBox reads it again.
        /// </summary>
        protected override void New()
        {
            frmNewClient frmX;
            frmX = GlobalUtils.CreateForm<frmNewClient>();
            if (frmX.Execute(Garrorio.Studio.UI.Constants.FormMode.New, null))
            {
                ClientCache.SetDirty();
                PopulateListBox();
            }

        }

        /// <summary>
        /// Checks the selection through the display strategy rather than the list box; a null
        /// selection warns and returns false, which stops Edit and Select-mode Done.
        /// </summary>
        protected override bool InputsValid()
        {
            if (clients.GetSelectedClient() == null)
            {
                GlobalUtils.Warn(Garrorio.Studio.Windows.Resources.Messages.Client_SelectAValidClient);
                return false;
            }
            return true;
        }

        protected override void Edit()
        {
            if (InputsValid())
            {
                frmNewClient frmX = GlobalUtils.CreateForm<frmNewClient>();
                Client TheClient = (Client)lbClients.SelectedItem;
                if (frmX.Execute(Garrorio.Studio.UI.Constants.FormMode.Edit, TheClient))
                {
                    ClientCache.SetDirty();
                    PopulateListBox();
                }
            }
        }

        /// <summary>
        /// In Select mode the form closes only with a valid selection, and the selected list item
        /// becomes OutputParameter; other modes close directly.
        /// </summary>
        protected override void Done()
        {
            if (this.Mode == Garrorio.Studio.UI.Constants.FormMode.Select)
            {
                if (InputsValid())
                {
                    this.OutputParameter = lbClients.SelectedItem;
                    base.Done();
                }
            }
            else if (this.Mode != Garrorio.Studio.UI.Constants.FormMode.Select)
                base.Done();
        }

        /// <summary>
        /// Finishes the pick only in Select mode with the single-click toggle checked (it starts
        /// checked); otherwise nothing happens.
        /// </summary>
        public void ClientSelected()
        {
            if (Mode == Garrorio.Studio.UI.Constants.FormMode.Select && btnClickSelect.Checked)
            {
                Done();
            }
        }

        private void btnClientCard_Click(object sender, EventArgs e)
        {
            frmClientCard frmX = GlobalUtils.CreateForm<frmClientCard>();
            if (lbClients.SelectedItem != null)
            {
                Client cl = clientDA.GetById(((Client)lbClients.SelectedItem).Id);
                object output = null;
                if (frmX.Execute(Garrorio.Studio.UI.Constants.FormMode.Edit, cl, out output))
                {
                        ClientCache.SetDirty();
                        PopulateListBox();
                }
            }
            else
                GlobalUtils.Warn("Please Select a client first.");
        }

        /// <summary>
        /// Loads the client by Id through clientDA rather than passing the list item; a confirmed
        /// card marks the cache dirty and reloads the list.
        /// </summary>
        private void btnCard_Click(object sender, EventArgs e)
        {
            frmClientCard frmX = GlobalUtils.CreateForm<frmClientCard>();
            if (lbClients.SelectedItem != null)
            {
                Client cl = clientDA.GetById(((Client)lbClients.SelectedItem).Id);
                object output = null;
                if (frmX.Execute(Garrorio.Studio.UI.Constants.FormMode.Edit, cl, out output))
                {
                    ClientCache.SetDirty();
                    PopulateListBox();
                }
            }
            else
                GlobalUtils.Warn("Please Select a client first.");
        }

        /// <summary>
        /// Opens history in Select mode for the client loaded by Id; its result is ignored and the
        /// list is not reloaded.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            if (lbClients.SelectedItem != null)
            {
                frmClientHistoryEx frmX = new frmClientHistoryEx();
                Client cl = new ClientDA(GlobalUtils.GetSession()).GetById(((Client)lbClients.SelectedItem).Id);
                frmX.Execute(Garrorio.Studio.UI.Constants.FormMode.Select, cl);
            }
            else
                GlobalUtils.Warn("Please Select a client first.");
        }

        /// <summary>
        /// Fixed identifier; GetResourceId returns it too, so form identity and access rights share
        /// it.
        /// </summary>
        public override string GetFormId()
        {
            return "{F743C4B0-3E85-418c-B468-D8B1BFAEDD56}";
        }

        public override object GetSelectedEntity()
        {
            return lbClients.SelectedItem;
        }

        /// <summary>
        /// Deletes the selected list item and marks the cache dirty; the list is not repopulated
        /// here.
        /// </summary>
        protected  override void Delete()
        {
            clientDA.Delete(GetSelectedEntity() as Client);
            ClientCache.SetDirty();
        }

        #region IAccessRight Members

        public bool IsEnabled()
        {
            return true;
        }

        public string GetResourceId()
        {
            return GetFormId();
        }

        public string GetDisplayName()
        {
            // Returns the caption FormInit sets, "Clients".
            return TitlePanel.Caption;
        }

        public string GetGroupName()
        {
            return "Main";
        }

        #endregion



        private void btnClickSelect_CheckedChanged(object sender, EventArgs e)
        {

            // Keeps the toggle's caption in step with Checked, which ClientSelected reads.
            if (btnClickSelect.Checked)
                btnClickSelect.Caption = "Single-Click Select - ON";
            else
                btnClickSelect.Caption = "Single-Click Select - OFF";
       
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Comparer for PopulateListBox's in-place sort: index 0 compares first names and any other
        /// index last names, with string.CompareTo, so "Adams" against "Baker" returns a negative
        /// number. The name on CX must not be null.
        /// </summary>
        public int Compare(Object x, Object y) 
        {

            Client CX = (Client)x;
            Client CY = (Client)y;

            if (cmbSortBy.SelectedIndex == 0)
            {

                return CX.FirstName.CompareTo(CY.FirstName);


            }
            else
            {

                return CX.LastName.CompareTo(CY.LastName);
            
            }
        }


        protected override void Help()
        {
            // Opens the client-creation tutorial topic.
            new HelpRunnerForm().Execute(TutorialTopic.CreateClient);
        } 
    }
}
