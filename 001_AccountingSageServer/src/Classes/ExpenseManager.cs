using System.Collections;

using Draroria.Empire.Utility;

using Accounting.Sage.Entity;
using Accounting.Sage.Vb.Helper;

namespace Accounting.Sage.Server.Classes{
    /// <summary>
    /// Connects in the constructor, so every instance holds an open workspace connection until
    /// Dispose is called.
    /// </summary>
    public class ExpenseManager:SageBase{
        private VbExpenseUtils vbeutils=new VbExpenseUtils();

        public ExpenseManager(SageRequest request){
            this.request=request;
            Connect(request.Authentication);
        }

        /// <summary>
        /// Method returns a new unique expense reference number. The reference number is always incremented by one.
        /// If the expense list is empty, id 1 is returned else the highest number plus one.
        /// </summary>
        public string GetNewInvoiceReferenceNumber(){
            // Starting at zero means an empty list yields "1"; references 3, 7 and 5 yield "8".
            int highest=0;
            foreach(SageExpense exp in GetExpenseList()){
                int current=GeneralUtils.Int(exp.SageInvoiceReferenceNumber);
                if(current>highest) highest=current;
            }
            highest++;
            return highest.ToString();
        }


        /// <summary>
        /// Method returns the list of nominal codes that lie between the range 5000 and 6999.
        /// </summary>
        /// <returns>Collection of expense accounts</returns>

        public IList GetExpenseList(){
            // Only nominal codes from 5000 to 6999 count as expense accounts here.
            return new NominalCodeManager(request).GetNominalCodes(5000,6999);
        }
    }
}
