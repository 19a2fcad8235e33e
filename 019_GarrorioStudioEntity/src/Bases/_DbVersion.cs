using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _DbVersion
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tDbVersion
    /// </summary>
    [System.Serializable]
    [TableAttribute("tDbVersion")]
    public class _DbVersion : StudioEntity
    {
        #region Membes
        private int _Id;
        private int _Version;
        #endregion
        #region Fields
        #region DbVersion Fields
       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cVersion")]
       public int Version
       {
          get{ return _Version;}
          set{ _Version = value;}
       }

        #endregion
        #endregion
    }
}
