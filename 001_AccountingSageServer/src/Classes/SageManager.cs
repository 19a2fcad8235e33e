using System;
using System.Collections;

using Draroria.Empire.Utility;

using Accounting.Sage.Entity;
using Accounting.Sage.Vb.Helper;

using SageDataObject140;

namespace Accounting.Sage.Server.Classes{

    /// <summary>
    /// SageManager class is a wrapper for the SageDataObject140 library wrapping its functionality in an object oriented environment by exposing public methods to handle various accounting task normally encountered in day to day rotine. The functionality includes handling of suppliers, nominal-codes, taxes and other..
    /// </summary>
    [Serializable]
    public class SageManager:MarshalByRefObject,Interfaces.ISageManager{

        #region Private Methods

        /// <summary>
        /// Each post opens its own connection and closes it in the finally block. An exception sets
        /// Result to false but leaves ErrorMessage unset, so the detail is only in the log.
        /// </summary>
        private SageResponse PostTransationInternal(SageRequest request){

            SageResponse response=new SageResponse();
            SageConnection sc=new SageConnection();
            if(sc.Open(request.Authentication)){
                try{
                    // The "as" cast gives null for any other input type, and the next line then
                    // throws NullReferenceException, which the catch below handles.
                    SageTransaction st=request.InputObject as SageTransaction;
                    TransactionPost tp=new VbSalesUtils().GetTransactionPostForSale(sc.Workspace,st.NominalCode.Code,st.Amount,st.Description,st.TaxCodeId,st.TaxPercentage);
                    response.Result=tp.Update();
                    // Read the error from the connection before the finally block closes it.
                    if(!response.Result) response.ErrorMessage=new SageUtils().GetSageErrorMessage(sc);
                }catch(Exception e){
                    response.Result=false;
                    ServiceUtils.WriteLog(e.ToString());
                }finally{
                    sc.Close();
                }
            }else response.ErrorMessage=sc.ErrorMessage;
            return response;
        }

        /// <summary>
        /// Same open, post and close pattern, but an exception's full text is returned in
        /// ErrorMessage as well as logged.
        /// </summary>
        private SageResponse PostExpenseInternal(SageRequest request){

            SageResponse response=new SageResponse();
            SageConnection sc=new SageConnection();
            if(sc.Open(request.Authentication)){
                try{
                    SageExpense se=request.InputObject as SageExpense;
                    response.Result=new VbExpenseUtils().PostExpense(sc.Workspace,se);
                    if(!response.Result) response.ErrorMessage=new SageUtils().GetSageErrorMessage(sc);
                }catch(Exception e){
                    response.ErrorMessage=e.ToString();
                    ServiceUtils.WriteLog(e.ToString());
                }finally{
                    sc.Close();
                }
            }else response.ErrorMessage=sc.ErrorMessage;
            return response;
        }


        /// <summary>
        /// Same pattern as PostExpenseInternal; a non-SageCreditNote input fails inside the try and
        /// is reported as an exception.
        /// </summary>
        private SageResponse PostCreditNoteInternal(SageRequest request){

            SageResponse response=new SageResponse();
            SageConnection sc=new SageConnection();
            if(sc.Open(request.Authentication)){
                try{
                    SageCreditNote se=request.InputObject as SageCreditNote;
                    response.Result=new VbExpenseUtils().PostCreditNote(sc.Workspace,se);
                    if(!response.Result) response.ErrorMessage=new SageUtils().GetSageErrorMessage(sc);
                }catch(Exception e){
                    response.ErrorMessage=e.ToString();
                    ServiceUtils.WriteLog(e.ToString());
                }finally{
                    sc.Close();
                }
            }else response.ErrorMessage=sc.ErrorMessage;
            return response;
        }
        
        /// <summary>
        /// Same pattern; the input must be a SageAccountPayment or the call fails inside the try.
        /// </summary>
        private SageResponse PostAccountPaymentInternal(SageRequest request){
            SageResponse response=new SageResponse();
            SageConnection sc=new SageConnection();
            if(sc.Open(request.Authentication)){
                try{
                    SageAccountPayment ap=request.InputObject as SageAccountPayment;
                    response.Result=new VbAccountUtils().PostAccountPayment(sc.Workspace,ap);
                    if(!response.Result) response.ErrorMessage=new SageUtils().GetSageErrorMessage(sc);
                }catch(Exception e){
                    response.ErrorMessage=e.ToString();
                    ServiceUtils.WriteLog(e.ToString());
                }finally{
                    sc.Close();
                }
            }else response.ErrorMessage=sc.ErrorMessage;
            return response;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Result is always true here, and a lookup failure is not reported in the response.
        /// </summary>
        public SageResponse GetNominalCodes(SageRequest request){
            SageResponse response=new SageResponse();
            response.ResultList=new NominalCodeManager(request).GetNominalCodes();
            response.Result=true;
            return response;
        }

        public SageResponse GetExpenseNominalCodes(SageRequest request){
            SageResponse response=new SageResponse();
            response.ResultList=new ExpenseManager(request).GetExpenseList();
            response.Result=true;
            return response;
        }

        /// <summary>
        /// Bank accounts are taken as nominal codes 1200 to 1299.
        /// </summary>
        public SageResponse GetBankNominalCodes(SageRequest request){
            SageResponse response=new SageResponse();
            response.ResultList=new NominalCodeManager(request).GetNominalCodes(1200,1299);
            response.Result=true;
            return response;
        }

        /// <summary>
        /// Method tests the connection
        /// </summary>
        /// <param name="request">request object contains credentials need to access and log in into sage workspace</param>
        /// <returns>Boolean value true if connection succeeds else false.</returns>
        public SageResponse TestConnection(SageRequest request){
            SageResponse response=new SageResponse();

            // The folder is checked first so a missing path gives this explicit message without
            // attempting a connection.
            if(System.IO.Directory.Exists(request.Authentication.CompanyPath)==false){
                response.ErrorMessage="Invalid folder!\nFolder: "+request.Authentication.CompanyPath;
                return response;
            }

            SageConnection sc=new SageConnection();
            // The connection is closed straight away because it is only a probe.
            if(sc.Open(request.Authentication)==true){
                response.Result=true;
                sc.Close();
            }else response.ErrorMessage=sc.ErrorMessage;
            return response;
        }

        /// <summary>
        /// Method posts a sage transaction for a customer/salesman - the request object must contain a SageTransaction object as its input object.
        /// </summary>
        /// <param name="request">object that contains the credentials used to connect to the workspace and the sale transaction object that needs to be passed</param>
        /// <returns>Boolean value true if transaction posted else false.</returns>
        public SageResponse PostTransaction(SageRequest request){
            SageResponse response=new SageResponse();
            // The null check comes before any connection is opened.
            if(request.InputObject!=null) return PostTransationInternal(request);
            response.ErrorMessage="Invalid Request! Request Object not specified.";
            return response;
        }

        /// <summary>
        /// Method posts a balanced sage journal object. It will be processed and posted as a complete journal transaction.
        /// </summary>
        /// <param name="request">object that contains the credentials used to connect to the workspace and the journal object that needs to be passed</param>
        /// <returns>Boolean value true if the journal posted else false</returns>
        public SageResponse PostJournal(SageRequest request){
            SageResponse response=new SageResponse();
            if(request.InputObject==null){
                response.ErrorMessage="Invalid Request! Request Object not specified.";
                return response;
            }
            // Same open, post and close pattern as the private post methods, written inline.
            SageConnection sc=new SageConnection();
            if(sc.Open(request.Authentication)){
                try{
                    SageJournal sj=request.InputObject as SageJournal;
                    response.Result=new VbJournalUtils().PostJournal(sc.Workspace,sj);
                    if(!response.Result) response.ErrorMessage=new SageUtils().GetSageErrorMessage(sc);
                }catch(Exception ex){
                    response.ErrorMessage=ex.ToString();
                    ServiceUtils.WriteLog(ex.ToString());
                }finally{
                    sc.Close();
                }
            }else response.ErrorMessage=sc.ErrorMessage;
            return response;
        }

        /// <summary>
        /// Method posts a partial journal object (single line item)
        /// This is very different to the normal journal class, it must
        /// be used with the nominal code class to prevent on unbalanced
        /// Journal being out together.
        /// </summary>
        /// <param name="request">object that contains the credentials used to connect to the workspace and the journal object that needs to be passed</param>
        /// <returns>Boolean value true if the journal posted else false</returns>
        public SageResponse PostJournalPartialEntry(SageRequest request){
            SageResponse response=new SageResponse();
            if(request.InputObject==null){
                response.ErrorMessage="Invalid Request! Request Object not specified.";
                return response;
            }
            SageConnection sc=new SageConnection();
            if(sc.Open(request.Authentication)){
                try{
                    SageJournalPartialEntry sj=request.InputObject as SageJournalPartialEntry;
                    // A single partial entry is posted on its own, so nothing here checks that the
                    // journal balances.
                    response.Result=new VbJournalUtils().PostJournalPartialEntry(sc.Workspace,sj);
                    if(!response.Result) response.ErrorMessage=new SageUtils().GetSageErrorMessage(sc);
                }catch(Exception ex){
                    response.ErrorMessage=ex.ToString();
                    ServiceUtils.WriteLog(ex.ToString());
                }finally{
                    sc.Close();
                }
            }else response.ErrorMessage=sc.ErrorMessage;
            return response;
        }
        /// <summary>
        /// Method tests if nominal code is available or not
        /// </summary>
        /// <param name="request">object that contains the credentials used to connect to the workspace and the nominal code object that needs to be passed</param>
        /// <returns>Boolean value true if nominal code is valid else false.</returns>
        public SageResponse IsNominalCodeValid(SageRequest request){
            SageResponse response=new SageResponse();
            if(request.InputObject==null){
                response.ErrorMessage="Invalid Request! Request Object not specified.";
                return response;
            }
            // The code is compared as the ToString() text of InputObject. string.Equals makes this
            // an exact, case-sensitive match.
            string nc=request.InputObject.ToString();
            // The full code list is fetched on every call. An empty list, or no match, leaves
            // Result false.
            SageResponse sr=GetNominalCodes(request);
            foreach(SageNominalCode code in sr.ResultList){
                // Entries with a null or empty Code are skipped and can never match.
                if(!string.IsNullOrEmpty(code.Code) && code.Code.Equals(nc)){
                    response.Result=true;
                    break;
                }
            }
            return response;
        }

        /// <summary>
        /// Method tests if nominal code exists - given a name. Useful when wanting to create a nominal code with no specific code number.
        /// </summary>
        /// <param name="request">object that contains the credentials used to connect to the workspace and the nominal code name that needs to be tested</param>
        /// <returns>Boolean value true if nominal code name exists else false.</returns>
        public SageResponse DoesNominalCodeNameExists(SageRequest request){
            SageResponse response=new SageResponse();
            if(request.InputObject==null){
                response.ErrorMessage="Invalid Request! Request Object not specified.";
                return response;
            }
            string nominalCodeName=request.InputObject.ToString();
            response.Result=new NominalCodeManager(request).DoesNominalCodeNameExists(nominalCodeName);
            return response;
        }

        /// <summary>
        /// Method to synchronize suppliers for sage.
        /// </summary>
        /// <param name="request">object that contains a valid list of suppliers.</param>
        /// <returns>Boolean value true if suppliers synchronized succesfully else false.</returns>
        public SageResponse SynchronizeSuppliers(SageRequest request){
            SageResponse response=new SageResponse();
            // A null list is rejected. An empty list returns true with an empty ResultList.
            if(request.InputList==null){
                response.ErrorMessage="Invalid Request! Request Object not specified.";
                response.Result=false;
                return response;
            }
            SupplierManager sm=new SupplierManager(request);
            // A connection failure is reported in Message, not ErrorMessage as the other methods
            // do.
            if(sm.Connection.IsConnected){
                // Only newly inserted suppliers are returned; updated ones are not.
                IList inserted=new ArrayList();
                // Every element must be a SageSupplier, or the foreach cast throws
                // InvalidCastException. Nothing here catches it, and sm.Dispose below is then
                // skipped.
                foreach(SageSupplier supplier in request.InputList){
                    if(sm.DoesSupplierExists(supplier)){
                        sm.Update(supplier);
                    }else{
                        sm.Insert(supplier);
                        inserted.Add(supplier);
                    }
                }
                response.ResultList=inserted;
                response.Result=true;
            }else{
                response.Message=sm.Connection.ErrorMessage;
                response.Result=false;
            }
            sm.Dispose();
            return response;
        }

        /// <summary>
        /// Method posts an expense object. Always use this method if a imprest document needs to be printed.
        /// This method of posting a single expense is special due to the multi level complexity and requirements of correct expense entries.
        /// </summary>
        /// <param name="request">object that contains the credentials used to connect to the workspace and the expense object that needs to be passed</param>
        /// <returns>Boolean value true if the expense posted successfuly else false.</returns>
        public SageResponse PostExpense(SageRequest request){
            SageResponse response=new SageResponse();
            if(request.InputObject!=null) return PostExpenseInternal(request);
            response.ErrorMessage="Invalid Request! Request Object not specified.";
            return response;
        }

        /// <summary>
        /// Method posts an expense payment.
        /// </summary>
        /// <param name="request">object that contains the credentials used to connect to the workspace and the expense payment object that needs to be passed</param>
        /// <returns>Boolean value true if the payment posted successfuly else false.</returns>
        public SageResponse PostExpensePayment(SageRequest request){
            SageResponse response=new SageResponse();
            if(request.InputObject==null){
                response.ErrorMessage="Invalid Request! Request Object not specified.";
                return response;
            }
            SageConnection sc=new SageConnection();
            if(sc.Open(request.Authentication)){
                try{
                    SageExpensePayment se=request.InputObject as SageExpensePayment;
                    response.Result=new VbExpenseUtils().PostExpensePayment(sc.Workspace,se);
                    if(!response.Result) response.ErrorMessage=new SageUtils().GetSageErrorMessage(sc);
                }catch(Exception e){
                    response.ErrorMessage=e.ToString();
                    ServiceUtils.WriteLog(e.ToString());
                }finally{
                    sc.Close();
                }
            }else response.ErrorMessage=sc.ErrorMessage;

            return response;
        }

        /// <summary>
        /// Method posts an credit note.
        /// </summary>
        /// <param name="request">object that contains the credentials used to connect to the workspace and the expense credit note object that needs to be passed</param>
        /// <returns>Boolean value true if the credit note posted successfuly else false.</returns>
        public SageResponse PostCreditNote(SageRequest request){
            SageResponse response=new SageResponse();
            if(request.InputObject!=null) return PostCreditNoteInternal(request);
            response.ErrorMessage="Invalid Request! Request Object not specified.";
            return response;
        }

        /// <summary>
        /// Method to get the list of accounts used by the specified workspace (sage data.001 ledger account)
        /// </summary>
        /// <param name="request">object that contains the credentials used to connect to the workspace.</param>
        /// <returns>List of SageSupplier object if there are accounts else empty list.</returns>
        public SageResponse GetSuppliers(SageRequest request){
            SageResponse response=new SageResponse();
            response.ResultList=new SupplierManager(request).GetSupplierList();
            response.Result=true;
            return response;
        }

        /// <summary>
        /// Method to get the list of taxes used the specified workspace.
        /// </summary>
        /// <param name="request">object that contains the credentials used to connect to the workspace.</param>
        /// <returns>List of SageTaxCode object if there are taxes else empty list.</returns>
        public SageResponse GetTaxCodes(SageRequest request){
            SageResponse response=new SageResponse();
            response.ResultList=new TaxManager(request).GetTaxList();
            response.Result=true;
            return response;
        }

        /// <summary>
        /// Method to insert a nominal code for a specified range.
        /// This method is used in conjunction with 'IsNominalCodeAvailableInRange' to ensure that only valid nominal codes are inserted.
        /// </summary>
        /// <param name="request">object to pass in the nominal code object with a valid code, name and type.</param>
        /// <returns>Boolean value true if the code got inserted successfully else false.</returns>
        public SageResponse InsertNominalCode(SageRequest request){
            SageResponse response=new SageResponse();
            if(request.InputList!=null){
                // InputList must be an ArrayList with a SageNominalCode at index 0 and a boxed int
                // at index 1. A shorter list or another type throws, uncaught.
                ArrayList list=request.InputList as ArrayList;
                response.Result=new NominalCodeManager(request).Insert(list[0] as SageNominalCode,(int)list[1]);
                // The input list is echoed back unchanged.
                response.ResultList=list;
            }else response.ErrorMessage="Invalid Request! Request Object not specified.";
            return response;
        }


        /// <summary>
        /// Method to update a nominal code.
        /// </summary>
        /// <param name="request">object to pass in the nominal code object with a valid code, name and type.</param>
        /// <returns>Boolean value true if the code got updated successfully else false.</returns>
        public SageResponse UpdateNominalCode(SageRequest request){
            SageResponse response=new SageResponse();
            // Any input that is not a SageNominalCode reaches Update as null.
            if(request.InputObject!=null) response.Result=new NominalCodeManager(request).Update(request.InputObject as SageNominalCode);
            else response.ErrorMessage="Invalid Request! Request Object not specified.";
            return response;
        }



        /// <summary>
        /// Method tests and checks if a nominal code can be inserted within the specified rangeCombo.
        /// </summary>
        /// <param name="request">Object that contains in the Request object -> InputList -> List</param>
        /// <returns>Boolean value true if it is safe to insert else false</returns>
        public SageResponse CanCreateNominalCodeInRange(SageRequest request){
            SageResponse response=new SageResponse();
            if(request.InputList==null){
                response.ErrorMessage="Invalid Request! Request Object not specified.";
                return response;
            }
            // Index 0 is the low end and index 1 the high end, so the list needs at least two
            // elements.
            int low=GeneralUtils.Int(request.InputList[0]);
            int high=GeneralUtils.Int(request.InputList[1]);
            response.Result=new NominalCodeManager(request).IsNominalCodeAvailableInRange(low,high);
            return response;
        }

        /// <summary>
        /// Method posts a sage account payment.
        /// </summary>
        /// <param name="request">object that contains the credentials used to connect to the workspace and the account payment object that needs to be passed</param>
        /// <returns>Boolean value true if the account payment posted else false.</returns>
        public SageResponse PostAccountPayment(SageRequest request){
            SageResponse response=new SageResponse();
            // The null check comes before any connection is opened.
            if(request.InputObject!=null) return PostAccountPaymentInternal(request); 
            response.ErrorMessage="Invalid Request! Request Object not specified.";
            return response;
        }
        #endregion
    }
}
