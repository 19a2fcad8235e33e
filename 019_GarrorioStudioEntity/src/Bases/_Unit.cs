using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Unit
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tUnit
    /// </summary>
    [System.Serializable]
    [TableAttribute("tUnit")]
    public class _Unit : StudioEntity
    {
        #region Membes
        private int _Id;
        private string _Name;
        #endregion
        #region Fields
        #region Unit Fields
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
