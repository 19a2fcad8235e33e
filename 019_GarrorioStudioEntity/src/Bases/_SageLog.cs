/*
 * Maps one row of the tSageLog table onto a serializable object with one plain get/set property
 * per column label. The values pass through unchanged, with no validation or derived state. The
 * class therefore only carries data that other code reads and writes.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _SageLog
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tSageLog
    /// </summary>
    [Serializable]
    [TableAttribute("tSageLog")]
    public class _SageLog : StudioEntity
    {
        #region Membes
        private double _ClosingBalance;
        /// <summary>
        /// EmployeeId is the only nullable value type here. A null stays null instead of collapsing
        /// to 0, unlike the non-nullable Id.
        /// </summary>
        private int? _EmployeeId;
        /// <summary>
        /// FromDate, ToDate and SubmittedDate are independent DateTime values. Nothing here checks
        /// that FromDate precedes ToDate, and unset ones hold DateTime.MinValue.
        /// </summary>
        private DateTime _FromDate;
        private int _Id;
        private DateTime _SubmittedDate;
        private DateTime _ToDate;
        #endregion
        #region Fields
        #region SageLog Fields
       [FieldAttribute("cClosingBalance")]
       public double ClosingBalance
       {
          get{ return _ClosingBalance;}
          set{ _ClosingBalance = value;}
       }

       [FieldAttribute("cEmployeeId")]
       public int? EmployeeId
       {
          get{ return _EmployeeId;}
          set{ _EmployeeId = value;}
       }

       [FieldAttribute("cFromDate")]
       public DateTime FromDate
       {
          get{ return _FromDate;}
          set{ _FromDate = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cSubmittedDate")]
       public DateTime SubmittedDate
       {
          get{ return _SubmittedDate;}
          set{ _SubmittedDate = value;}
       }

       [FieldAttribute("cToDate")]
       public DateTime ToDate
       {
          get{ return _ToDate;}
          set{ _ToDate = value;}
       }

        #endregion
        #endregion
    }
}
