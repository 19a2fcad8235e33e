using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Settings
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tSettings
    /// </summary>
    [System.Serializable]
    [TableAttribute("tSettings")]
    public class _Settings : StudioEntity
    {
        #region Membes
        private int _Id;
        private string _Key;
        private string _Value;
        #endregion
        #region Fields
        #region Settings Fields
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
       public string Value
       {
          get{ return _Value;}
          set{ _Value = value;}
       }

        #endregion
        #endregion
    }
}
