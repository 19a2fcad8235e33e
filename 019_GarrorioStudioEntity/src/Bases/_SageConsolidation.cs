using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _SageConsolidation
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tSageConsolidation
    /// </summary>
    [Serializable]
    [TableAttribute("tSageConsolidation")]
    public class _SageConsolidation : StudioEntity
    {
        #region Membes
        private double _ClosingBalance;
        private int _Id;
        private DateTime _NextDate;
        #endregion
        #region Fields
        #region SageConsolidation Fields
       [FieldAttribute("cClosingBalance")]
       public double ClosingBalance
       {
          get{ return _ClosingBalance;}
          set{ _ClosingBalance = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cNextDate")]
       public DateTime NextDate
       {
          get{ return _NextDate;}
          set{ _NextDate = value;}
       }

        #endregion
        #endregion
    }
}
