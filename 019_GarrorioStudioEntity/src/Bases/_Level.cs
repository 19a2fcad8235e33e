using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Level
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tLevel
    /// </summary>
    [System.Serializable]
    [TableAttribute("tLevel")]
    public class _Level : StudioEntity
    {
        #region Membes
        private string _Description;
        private int _Id;
        private string _Name;
        #endregion
        #region Fields
        #region Level Fields
       [FieldAttribute("cDescription")]
       public string Description
       {
          get{ return _Description;}
          set{ _Description = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cName")]
       public string Name
       {
          get{ return _Name;}
          set{ _Name = value;}
       }

        #endregion
        #endregion
    }
}
