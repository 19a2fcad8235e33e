using System;
using System.Windows.Forms;
using Accounting.Sage.Client.Interfaces;
using Accounting.Sage.Entity;
using System.Collections;
using Accounting.Sage.Client.DataEntity;
using Accounting.Sage.Client.DataAccess.Bases;
using RalriNix;
using Draroria.Empire.Utility;
using Accounting.Sage.Server;

namespace Accounting.Sage.Client
{
    /// <summary>
    /// A local Sage Manager 
    /// Will manage all local requests for Sage GL
    /// Makes use of the Sage Client Utils
    /// </summary>
    public class SageManagerLocal 
    {
        #region Members
        #region Non Static
        SageClientUtils sutils;
        ISageInfo SageInfo;
        String errorMessage;
        RalriNixSession session;        
        
        bool testConnectionResult;
        SageError error;
        #endregion
        #endregion

        #region CTOR
        /// <summary>
        /// CTOR
        /// </summary>
        public SageManagerLocal(ISageInfo SageInfo)
        {
            this.SageInfo = SageInfo;
            // The same ISageInfo is kept here and passed to the utils. Enablement checks and
            // server calls therefore use one configuration.
            sutils = new SageClientUtils(SageInfo);
        }
        #endregion

        #region Execution Method Public


        #region  Entities Methods Public


        /// <summary>
        /// Is Sage Enabled
        /// yes or no.
        /// </summary>
        /// <returns>bool</returns>
        public bool IsSageEnabled()
        {
            return SageInfo.IsEnabled();
        }

        /// <summary>
        /// Get List of Nominal Codes in Sage File
        /// </summary>
        /// <returns>IList</returns>
        public IList GetNominalCodes()
        {
            // A disabled Sage or a failed call gives an empty list rather than null, so callers
            // can enumerate the result directly.
            if (IsSageEnabled()) {
                SageResponse sr = sutils.InvokeMethod("GetNominalCodes", sutils.GetSageRequest());
                if (sr.Result)
                    return sr.ResultList;
            }
            return new ArrayList();
        }
        /// <summary>
        /// Get Nominal Code By Code
        /// </summary>
        /// <returns>Sage Nominal Code</returns>
        public SageNominalCode GetNominalCodeByCode(string code)
        {
            // Each call fetches the full list again. The match is exact and case-sensitive.
            // Returns null when Sage is disabled or the code is absent.
            foreach (SageNominalCode item in GetNominalCodes())
            {
                if (item.Code.Equals(code))
                    return item;               
            }
            return null;
        }
        /// <summary>
        /// Error Message Container
        /// </summary>
        public String ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }
        /// <summary>
        /// Gets a list of Expense Nominal Codes in Sage File
        /// </summary>
        /// <returns>IList with NominalCodes</returns>
        public IList GetExpenseNominalCodes()
        {
            if (IsSageEnabled())
            {
                SageResponse sr = sutils.InvokeMethod("GetExpenseNominalCodes", sutils.GetSageRequest());
                if (sr.Result)
                    return sr.ResultList;
            }
            return new ArrayList();
        }
        /// <summary>
        /// Gets Bank Nominal Codes 
        /// </summary>
        /// <returns>IList</returns>
        public IList GetBankNominalCodes()
        {
            if (IsSageEnabled())
            {
                SageResponse sr = sutils.InvokeMethod("GetBankNominalCodes", sutils.GetSageRequest());
                if (sr.Result)
                    return sr.ResultList;
            }
            return new ArrayList();
        }
        /// <summary>
        /// Gets the Nominal Code From Sage Client DB
        /// </summary>
        /// <param name="id">Id of Entity</param>
        /// <returns>SageNominalCode</returns>
        public SageNominalCode GetNominalCode<T>(Int32 id)
        {
            if (IsSageEnabled())
            {
                // The association is keyed by typeof(T) and id. T must be the same type used in
                // SetNominalCode or nothing is found.
                SalonEntityNominalCodeAssociation snca = new SalonEntityNominalCodeAssociationDA(GetSession()).GetNominalCode(typeof(T), id);
                // Returns null when no association exists, or when the stored code is no longer in
                // the Sage file.
                if (snca != null)
                    foreach (SageNominalCode item in GetNominalCodes())
                    {
                        if (item.Code.Equals(snca.NominalCode))
                            return item;
                    }                    
            }
            return null;
        }
        /// <summary>
        /// Get Tax Codes From Sage GL Accounting File.
        /// </summary>
        /// <returns>IList</returns>
        public IList GetTaxCodes()
        {
            if (IsSageEnabled())
            {

                SageResponse sr = sutils.InvokeMethod("GetTaxCodes", sutils.GetSageRequest());
                if (sr.Result)
                    return sr.ResultList;
            }
            return new ArrayList();
        }

        /// <summary>
        /// Gets a RalriNix Session
        /// </summary>
        /// <returns>RalriNixSession</returns>
        private RalriNixSession GetSession()
        {
            // Created on first use and reused for the life of this manager, so every data-access
            // call here shares one session.
            if (session == null)
                session = new SageDbManager().GetSession();
            return session;
        }
        /// <summary>
        /// Sets the Entity to the Nominal Code Given
        /// </summary>
        /// <param name="id">id of entity</param>
        /// <param name="sagenominalcode">nominalCode</param>
        /// <returns>bool</returns>
        public bool SetNominalCode<T>(Int32 id, SageNominalCode sagenominalcode)
        {
            if (IsSageEnabled()) 
                return new SalonEntityNominalCodeAssociationDA(GetSession()).InsertOrUpdate(typeof(T), id, sagenominalcode);
            return false;
        }
        #endregion

        #region GUI  Related Methods


        /// <summary>
        /// Shows or Hides Controls if Sage is Enabled
        /// </summary>
        /// <param name="controls">Controls to Hide/Show</param>
        public void ShowOrHide(params Control[] controls)
        {
            // Read once and applied to every control, so disabling Sage hides them all.
            bool visible = IsSageEnabled();
            foreach (Control control in controls)
            {
                control.Visible = visible;
            }
        }
        /// <summary>
        /// Fills a Combo Box with Sage Nominal Codes
        /// With Nominal Codes Within a Range
        /// </summary>
        /// <param name="combo">Combo Box</param>
        /// <param name="start">Starting Code</param>
        /// <param name="end">Ending Code</param>
        public void FillNominalCodesCombo(ComboBox combo, int start, int end)
        {
            if (IsSageEnabled())
            {
                // Items are added in a fixed order because GetComboBoxNominalCode reads meaning
                // from index 0 and index 1. When Sage is disabled the combo is left untouched.
                combo.Items.Clear();
                combo.Items.Add("- None -");
                combo.Items.Add("- Create New -");
                foreach (SageNominalCode nominalCode in GetNominalCodes())
                {
                    // Both bounds are inclusive. Example: start 7000 and end 7099 keeps 7000 and
                    // 7099.
                    if (GeneralUtils.Int(nominalCode.Code) >= start && GeneralUtils.Int(nominalCode.Code) <= end)
                        combo.Items.Add(nominalCode);
                }
                // Defaults to "- None -", so a combo that is not changed yields null from
                // GetComboBoxNominalCode.
                combo.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Sets a Combo Box Nominal Code
        /// </summary>
        /// <param name="combo">combo to set</param>
        /// <param name="nc">nominal code value</param>
        public void SetComboBoxNominalCode(ComboBox combo, SageNominalCode nc)
        {
            if (nc != null)
            {
                // Items are matched by Code rather than by reference, so any instance with the
                // same code selects the entry. The string entries at the top fail the type check
                // and are skipped.
                foreach (Object item in combo.Items)
                {
                    if (item != null && item is SageNominalCode)
                    {
                        if ((item as SageNominalCode).Code.Equals(nc.Code))
                        {
                            combo.SelectedItem = item;
                            // If no item matches, the current selection is kept.
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Gets Combo Box Nominal Code if it's selected
        /// If not we need to create a new one then.
        /// </summary>
        /// <param name="combo">Combo that's of Interest</param>
        /// <param name="nameIfNew">Name to be given if brand new</param>
        /// <returns>SageNominalCode</returns>
        public SageNominalCode GetComboBoxNominalCode(ComboBox combo, string nameIfNew, int CodeStart)
        {
            // Indexes 0 and 1 are the "- None -" and "- Create New -" entries that
            // FillNominalCodesCombo always adds first. Reordering those two Add calls breaks this
            // method.
            if (combo.SelectedIndex == 0)
            {
                return null;
            }
            else {
                // When the insert succeeds, the caller gets back the same object that was handed
                // to InsertNominalCode, named nameIfNew. Otherwise null is returned.
                if (combo.SelectedIndex == 1)
                {
                    SageNominalCode nominalCode = new SageNominalCode();
                    nominalCode.Name = nameIfNew;
                    if (!InsertNominalCode(nominalCode, CodeStart))
                        return null;
                    return nominalCode;
                }
                else
                    return (combo.SelectedItem as SageNominalCode);
            }
        }       
        #endregion

        #region Connection Test Methods

        /// <summary>
        /// Test Connectivity to Server
        /// </summary>
        /// <returns>returns True if Connectivity is Possible</returns>
        public bool TestConnection()
        {
            // This does not check IsSageEnabled, so the connection can be tested before Sage is
            // switched on.
            SageResponse result = sutils.InvokeMethod("TestConnection", sutils.GetSageRequest());
            // Overwritten on every test, including with the message from a successful call.
            this.ErrorMessage = result.ErrorMessage;
            if (result.Result)
                return true;
            return false;
        }
        /// <summary>
        /// Test Connection Void
        /// </summary>
        public void TestConnectionVoid()
        {
            // Cleared first so that if TestConnection throws, the property reads false and not a
            // result left from an earlier run.
            TestConnectionVoidResult = false;
            // The void form lets this run where no return value can be taken. Read the outcome
            // from TestConnectionVoidResult afterwards.
            TestConnectionVoidResult = TestConnection();            
        }
        /// <summary>
        /// Test Connection Result Container
        /// </summary>
        public bool TestConnectionVoidResult
        {
            get { return testConnectionResult; }
            set { testConnectionResult = value; }
        }


        #endregion

        #region Validation Methods

        /// <summary>
        /// Validate Account Reference
        /// </summary>
        public bool IsAccountRefValid(string accRef)
        {
            return true;
        }
        /// <summary>
        /// Is Nominal Code Valid
        /// True if Sage is Enabled
        /// and Nominal Code exists in the Sage File
        /// and False other wise.
        /// </summary>
        /// <param name="code">Code To Validate</param>
        /// <returns>bool</returns>
        public bool IsNominalCodeValid(string code)
        {
            // Returns false when Sage is disabled, whether or not the code exists.
            if (IsSageEnabled()) {
                SageRequest sr = sutils.GetSageRequest();
                sr.InputObject = code;
                SageResponse so = sutils.InvokeMethod("IsNominalCodeValid", sr);
                return so.Result;
            } 
            return false;
        }
        #endregion
        
        #region Posting Methods
        /// <summary>
        /// Post Transaction
        /// </summary>
        /// <param name="transaction">SageTransaction</param>
        /// <returns>bool</returns>
        /// <seealso cref="SageTransaction"/>
        public bool PostTransaction(SageTransaction transaction)
        {
            // Returns false both when Sage is disabled and when the server reports a failure. The
            // caller cannot tell these apart from the return value.
            if (IsSageEnabled())
            {
                SageRequest sr = sutils.GetSageRequest();
                sr.InputObject = transaction;
                SageResponse result = sutils.InvokeMethod("PostTransaction", sr);
                return result.Result;
            }
            return false;
        }
        /// <summary>
        /// Post Expense From Sage Expense Object
        /// </summary>
        /// <param name="expense">Sage Expense</param>
        /// <returns>bool</returns>
        public bool PostExpense(SageExpense expense)
        {
            if (IsSageEnabled())
            {
                SageRequest sr = sutils.GetSageRequest();
                sr.InputObject = expense;
                SageResponse result = sutils.InvokeMethod("PostExpense", sr);
                return result.Result;
            }
            return false;
        }
        /// <summary>
        /// Post Account Payment
        /// </summary>
        /// <param name="payment">SageAccountPayment</param>
        /// <returns>bool</returns>
        public bool PostAccountPayment(SageAccountPayment payment)
        {
            if (IsSageEnabled())
            {
                SageRequest sr = sutils.GetSageRequest();
                sr.InputObject = payment;
                SageResponse result = sutils.InvokeMethod("PostAccountPayment", sr);
                return result.Result;
            }
            return false;
        }
        /// <summary>
        /// Error Container
        /// </summary>
        /// <seealso cref="SageError"/>
        public SageError Error
        {
            get { return error; }
            set { error = value; }
        }
        #endregion


        #region Remove NominalCode
        /// <summary>
        /// Remove Nominal Code from the entity.
        /// </summary>
        /// <param name="Id">Id of Entity</param>
        public void RemoveNominalCode<T>(Int32 Id)
        {
            if (IsSageEnabled())
            {
                // When no association row is found, the delete falls back to DeleteByEntity for
                // the same type and id. Otherwise only the row that was found is removed.
                SalonEntityNominalCodeAssociation sncAssoc = new SalonEntityNominalCodeAssociationDA(GetSession()).GetNominalCode(typeof(T), Id);
                if (sncAssoc == null)
                    new SalonEntityNominalCodeAssociationDA(GetSession()).DeleteByEntity(typeof(T), Id);
                else
                    new SalonEntityNominalCodeAssociationDA(GetSession()).Delete(sncAssoc);
            }
        }
        #endregion

        #region Suppliers Methods
        /// <summary>
        /// Synchronize Suppliers with Supplier Sage Entity List
        /// Returns a list of string updated accounting referneces.
        /// </summary>
        /// <param name="list">IList</param>
        /// <returns>bool</returns>
        public bool SynchronizeSuppliers(IList list, ref IList ReturnList)
        {
            // Stays null when Sage is disabled. Otherwise it takes the server's result list even
            // if Result is false.
            ReturnList = null;
            if (IsSageEnabled())
            {
                SageRequest sr = sutils.GetSageRequest();
                sr.InputList = list;
                SageResponse result = sutils.InvokeMethod("SynchronizeSuppliers", sr);
                ReturnList = result.ResultList;
                return result.Result;
            }
            return false;
        }
        #endregion

        #region Post Expense Payment
        /// <summary>
        /// Post a Expense Payment 
        /// </summary>
        /// <param name="sp">SageExpensePayment</param>
        /// <returns>bool</returns>
        public bool PostExpensePayment(SageExpensePayment sp)
        {
            if (IsSageEnabled())
            {
                SageRequest sr = sutils.GetSageRequest();
                sr.InputObject = sp;
                SageResponse result = sutils.InvokeMethod("PostExpensePayment", sr);
                return result.Result;
            }
            return false;
        }
        #endregion


        #region Post Credit Note Method

        /// <summary>
        /// Post a Credit Note
        /// </summary>
        /// <param name="cn">Credit Note</param>
        /// <returns>bool</returns>
        public bool PostCreditNote(SageCreditNote cn)
        {
            if (IsSageEnabled())
            {
                SageRequest sr = sutils.GetSageRequest();
                sr.InputObject = cn;
                SageResponse result = sutils.InvokeMethod("PostCreditNote", sr);
                return result.Result;
            }
            return false;
        }
        #endregion


        #region Journal Methods

        /// <summary>
        /// Post a Sage Journal
        /// </summary>
        /// <param name="journal">SageJournal</param>
        /// <returns>bool</returns>
        public bool PostJournal(SageJournal journal)
        {
            if (IsSageEnabled())
            {
                SageRequest sr = sutils.GetSageRequest();
                sr.InputObject = journal;
                SageResponse result = sutils.InvokeMethod("PostJournal", sr);
                return result.Result;
            }
            return false;
        }
        /// <summary>
        /// Post Journal Partial Entry
        /// </summary>
        /// <param name="journal">SageJournalPartialEntry</param>
        /// <returns>bool</returns>
        public bool PostJournalPartialEntry(SageJournalPartialEntry journal)
        {
            if (IsSageEnabled())
            {
                SageRequest sr = sutils.GetSageRequest();
                sr.InputObject = journal;
                SageResponse result = sutils.InvokeMethod("PostJournalPartialEntry", sr);
                return result.Result;
            }
            return false;
        }

        #endregion


        #region Nominal Code Methods

        /// <summary>
        /// Insert a SageNominal Code
        /// With a given starting code
        /// </summary>
        /// <param name="nc">SageNominalCode</param>
        /// <param name="CodeStart">Starting Code</param>
        /// <returns>bool</returns>
        public bool InsertNominalCode(SageNominalCode nc, int CodeStart)
        {
            if (IsSageEnabled())
            {
                SageRequest sr = sutils.GetSageRequest();
                // The server call reads this list by position: the nominal code first, then the
                // starting code.
                IList list = new ArrayList();
                list.Add(nc);
                list.Add(CodeStart);
                sr.InputList = list;
                SageResponse result = sutils.InvokeMethod("InsertNominalCode", sr);
                // Over Remoting nc is a copy, so the code given to it comes back in ResultList.
                if (result.ResultList != null) nc.Code = (result.ResultList[0] as SageNominalCode).Code;
                return result.Result;
            }
            return false;
        }
        /// <summary>
        /// Update Sage Nominal Code
        /// </summary>
        /// <param name="nc">SageNominalCode</param>
        /// <returns>bool</returns>
        public bool UpdateNominalCode(SageNominalCode nc)
        {
            if (IsSageEnabled())
            {
                SageRequest sr = sutils.GetSageRequest();
                sr.InputObject = nc;
                SageResponse result = sutils.InvokeMethod("UpdateNominalCode", sr);
                return result.Result;
            }
            return false;
        }
        /// <summary>
        /// Get a Unique Name of a Nominal Code
        /// </summary>
        /// <param name="name">name to check</param>
        /// <returns>String</returns>
        public string GetUniqueNominalCodeName(string name)
        {
            // Trimming first means " Rent" and "Rent" count as the same name. If the trimmed name
            // is unused it comes back unchanged. When Sage is disabled the list is empty, so the
            // name also comes back unchanged.
            name = name.Trim();
            IList list = GetNominalCodes();
            bool found = true;
            int number = 1;
            string finalString = name;
            // Names are compared case-sensitively. The first clash gives suffix 2, not 1, because
            // number is raised before use. Example: with "Rent" and "Rent2" taken, the result is
            // "Rent3".
            while (found)
            {
                found = false;
                foreach (SageNominalCode item in list)
                {
                    if (item.Name.Equals(finalString))
                    {
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    number++;
                    finalString = name + number.ToString();
                }
            }
            return finalString;
        }
        /// <summary>
        /// Does a Nominal Code Exist?
        /// </summary>
        /// <param name="name">name of nominal code</param>
        /// <returns>bool</returns>
        public bool DoesNominalCodeNameExists(string name)
        {
            if (IsSageEnabled()) {

                SageRequest sr = sutils.GetSageRequest();
                sr.InputObject = name;
                SageResponse so = sutils.InvokeMethod("DoesNominalCodeNameExists", sr);
                return so.Result;
            }
            return false;
        }
        /// <summary>
        /// Can Create A Nominal code Within a Range
        /// </summary>
        /// <param name="start">Range Start</param>
        /// <param name="end">Range End</param>
        /// <returns>bool</returns>
        public bool CanCreateNominalCodeInRange(int start, int end)
        {
            if (IsSageEnabled())
            {
                SageRequest sr = sutils.GetSageRequest();
                // The order is start, then end.
                ArrayList list = new ArrayList();
                list.Add(start);
                list.Add(end);
                sr.InputList = list;
                SageResponse so = sutils.InvokeMethod("CanCreateNominalCodeInRange", sr);
                // The warning is shown only when Sage is enabled and the server refuses. When Sage
                // is disabled the method returns false without any message.
                if (so.Result == false)
                {
                    SageClientUtils.GetInteractBackInterface().Warn("Cannot create nominal code!\nAll slots occupied in range " + start.ToString() + " - " + end.ToString(), "Use an existing nominal code.");

                }

                return so.Result;
            }
            return false;
        }
        #endregion



        #endregion
    }
}
