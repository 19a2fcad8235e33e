using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _BankCode
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tBankCode
    /// </summary>
    [System.Serializable]
    [TableAttribute("tBankCode")]
    public class _BankCode : StudioEntity
    {
        #region Membes
        private string _Code;
        private int _Id;
        #endregion
        #region Fields
        #region BankCode Fields
       [FieldAttribute("cCode")]
       public string Code
       {
          get{ return _Code;}
          set{ _Code = value;}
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
