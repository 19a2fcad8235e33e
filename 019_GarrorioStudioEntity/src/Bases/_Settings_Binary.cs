using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Settings_Binary
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tSettings_Binary
    /// </summary>
    [System.Serializable]
    [TableAttribute("tSettings_Binary")]
    public class _Settings_Binary : StudioEntity
    {
        #region Membes
        private int _Id;
        private string _Key;
        private byte[] _Value;
        #endregion
        #region Fields
        #region Settings_Binary Fields
       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cKey")]
       public string Key
       {
          get{ return _Key;}
          set{ _Key = value;}
       }

       [FieldAttribute("cValue")]
       public byte[] Value
       {
          get{ return _Value;}
          set{ _Value = value;}
       }

        #endregion
        #endregion
    }
}
