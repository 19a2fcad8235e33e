/*
 * Reads the Sage nominal ledger through SDO and works out free account codes. Every query method
 * reloads the full list with GetNominalCodes and then filters it in memory, by numeric value or by
 * exact string. Insert picks the lowest free four-digit code from a given start with GetNextCode,
 * then passes the record and the workspace to the VB helper. The constructor must connect before
 * any method touches Connection.
 */
using System;
using System.Collections;
using Draroria.Empire.Utility;
using Accounting.Sage.Entity;
using SDO = SageDataObject140;
using Accounting.Sage.Server.Interfaces;
using Accounting.Sage.Vb.Helper;

namespace Accounting.Sage.Server.Classes
{
    public class NominalCodeManager : SageBase
    {

        /// <summary>
        /// Stores the request and opens the connection from its authentication details; every later
        /// call goes through that Connection.
        /// </summary>
        public NominalCodeManager(SageRequest request)
        {
            this.request = request;
            this.Connect(request.Authentication);
        }

        public IList GetNominalCodes()
        {
            IList list = new ArrayList();
            // Walks the record set from its first row and copies ACCOUNT_REF and NAME for each
            // row; the keys are object variables because Fields.Item takes its argument by ref.
            var nominalRecord = (SDO.NominalRecord)Connection.Workspace.CreateObject("NominalRecord");
            nominalRecord.MoveFirst();
            for (int i = 0; i <= nominalRecord.Count - 1; i++)
            {
                var nc = new SageNominalCode();
                object key1 = "ACCOUNT_REF";
                object key2 = "NAME";
                nc.Code = nominalRecord.Fields.Item(ref key1).Value.ToString();
                nc.Name = nominalRecord.Fields.Item(ref key2).Value.ToString();
                list.Add(nc);
                nominalRecord.MoveNext();
            }

            return list;
        }

        public bool IsNominalCodeAvailableInRange(int start, int end)
        {
            // Steps upward from start to the first code not in the ledger and reports whether it
            // still lies within end. For example, start 4000 and end 4010 with 4000 and 4001 taken
            // gives 4002 and true, while all of 4000 to 4010 taken gives 4011 and false. The list
            // is fetched again on every step.
            int current = start;
            bool exists = true;
            while (exists)
            {
                exists = false;
                foreach (SageNominalCode nc in GetNominalCodes())
                {
                    if (GeneralUtils.Int(nc.Code) == current)
                    {
                        exists = true;
                        break;
                    }
                }

                if (!exists)
                {
                    return current >= start && current <= end;
                }

                current++;
            }

            return false;
        }

        public IList GetNominalCodes(int RangeStart, int RangeEnd)
        {
            IList list = new ArrayList();
            foreach (SageNominalCode nc in GetNominalCodes())
            {
                // Both bounds are inclusive, and each code is compared as the number
                // GeneralUtils.Int returns for it.
                int num = GeneralUtils.Int(nc.Code);
                if ((num >= RangeStart && num <= RangeEnd))
                {
                    list.Add(nc);
                }
            }

            return list;
        }

        public bool DoesNominalCodeExists(string code)
        {
            foreach (SageNominalCode nc in GetNominalCodes())
            {
                // This is an exact, case-sensitive string match, unlike the numeric comparisons
                // above.
                if (nc.Code.Equals(code))
                {
                    return true;
                }
            }

            return false;
        }

        public bool DoesNominalCodeNameExists(string name)
        {
            foreach (SageNominalCode nc in GetNominalCodes())
            {
                if (nc.Name.Equals(name))
                {
                    return true;
                }
            }

            return false;
        }

        public string GetNextCode(int CodeStart)
        {
            int i = CodeStart;
            string code = string.Empty;
            IList list = this.GetNominalCodes();

            bool exists = true;
            while (exists)
            {
                exists = false;
                // Compares padded strings, so start 7 checks "0007", then "0008" if that is taken;
                // values over four digits are not truncated.
                code = GetFormattedCode(i);
                foreach (SageNominalCode nc in list)
                {
                    if (nc.Code.Equals(code))
                    {
                        exists = true;
                        break;
                    }
                }

                if (!exists)
                {
                    return code;
                }

                i++;
            }

            return ("0000");
        }

        private string GetFormattedCode(int code)
        {
            return code.ToString().PadLeft(4, '0');
        }

        public bool Insert(SageNominalCode nc, int CodeStart)
        {
            // Any code the caller set is replaced by the next free one.
            nc.Code = GetNextCode(CodeStart);
            VbNominalCodeUtils vbhelper = new VbNominalCodeUtils();
            return vbhelper.Insert(this.Connection.Workspace, nc);
        }

        public bool Update(SageNominalCode nc)
        {
            VbNominalCodeUtils vbhelper = new VbNominalCodeUtils();
            return vbhelper.Update(this.Connection.Workspace, nc);
        }
    }
}
