/*
 * Builds the fixed table of tax codes T0 to T99 from the rates held in the Sage control record.
 */
using SDO = SageDataObject140;
using System.Collections;
using Draroria.Empire.Utility;
using Accounting.Sage.Entity;


namespace Accounting.Sage.Server.Classes
{
    public class TaxManager : SageBase
    {
        public TaxManager(SageRequest request)
        {
            this.request = request;
            this.Connect(request.Authentication);
        }

        public IList GetTaxList()
        {
            IList list = new ArrayList();
           var cdata = (SDO.ControlData)Connection.Workspace.CreateObject("ControlData");
            // All 100 rates are read from this single control record.
            cdata.Read(1);
            for (int i = 0; i <= 99; i++)
            {
                SageTaxCode tc = new SageTaxCode();
                // Id equals the loop index, so Id 5 is named T5 and takes its rate from T5_RATE.
                tc.Id = i;
                tc.Name = "T" + i;
                object Key = "T" + i+ "_RATE";
                // The rate is parsed from the T<n>_RATE field of the control record.
                tc.Rate = GeneralUtils.Dbl(cdata.Fields.Item(ref Key).Value.ToString());
                list.Add(tc);
            }

            return list;
        }
    }
}
