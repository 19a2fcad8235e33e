using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _EodBankAmount
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tEodBankAmount
    /// </summary>
    [Serializable]
    [TableAttribute("tEodBankAmount")]
    public class _EodBankAmount : StudioEntity
    {
        #region Membes
        private double _Amount;
        private DateTime _Date;
        private int _Id;
        #endregion
        #region Fields
        #region EodBankAmount Fields
       [FieldAttribute("cAmount")]
       public double Amount
       {
          get{ return _Amount;}
          set{ _Amount = value;}
       }

       [FieldAttribute("cDate")]
       public DateTime Date
       {
          get{ return _Date;}
          set{ _Date = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

        #endregion
        #endregion
    }
}
