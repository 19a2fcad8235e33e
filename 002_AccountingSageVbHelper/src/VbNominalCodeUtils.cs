/*
 * Writes nominal records. Insert adds a record with a code, a name and account type 1. Update
 * scans the records for a matching code and edits the first match. Both return the record's Update
 * result.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using SageDataObject140;
using Accounting.Sage.Entity;

namespace Accounting.Sage.Vb.Helper
{
    public class VbNominalCodeUtils
    {
        #region constructor
        public VbNominalCodeUtils()
        {
        }
        #endregion
        
        /// <summary>
        /// The fields are filled after AddNew and committed by Update, whose result is returned.
        /// </summary>
        public Boolean Insert(WorkSpace workspace, SageNominalCode nominalcode)
        {     
            NominalRecord nr = (NominalRecord)workspace.CreateObject("NominalRecord");            
            nr.AddNew(); // for adding new record

            nr.Fields.Item("ACCOUNT_REF").Value = nominalcode.Code;
            nr.Fields.Item("NAME").Value = nominalcode.Name;
            nr.Fields.Item("ACCOUNT_TYPE").Value = (byte)1; //Normal
            Boolean flag = nr.Update();
            nr = null;
            return flag;

        }

        /// <summary>
        /// Walks the records from first to end and edits the first whose ACCOUNT_REF equals the
        /// code under binary comparison. Returns false without writing if no record matches.
        /// </summary>
        public Boolean Update(WorkSpace workspace, SageNominalCode nominalcode)
        {
            
            NominalRecord nr = (NominalRecord)workspace.CreateObject("NominalRecord");
            nr.MoveFirst();
            while (!nr.IsEOF())
            {
                Boolean b = false;
                if (Operators.ConditionalCompareObjectEqual(nr.Fields.Item("ACCOUNT_REF").Value, nominalcode.Code, false)) b = true;

                if (b)
                {
                    nr.Edit();  // Modify

                    nr.Fields.Item("ACCOUNT_REF").Value = nominalcode.Code;
                    nr.Fields.Item("NAME").Value = nominalcode.Name;

                    Boolean flag = nr.Update();  // Finish Modify
                    nr = null;
                    return flag;
                }
                nr.MoveNext();
            }            
            return false;
        }
    }
}
